/*
 * Round-trips a User and a SearchOptions through DataContractSerializer and prints what comes
 * back. It then runs Validation.Validate on three contracts and prints each result. RoundTrip
 * writes each contract to an in-memory stream and reads the same stream back. Report prints a
 * verdict and one line per failed rule. The third check reuses the first user after changing its
 * surname, so the checks must run in this order.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Evderio.Contracts.DataContracts.Accounts;
using Evderio.Contracts.DataContracts.Categories;
using Evderio.Contracts.DataContracts.Search;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace DataContractsExample
{
    /// <summary>
    /// Round-trips two contracts through DataContractSerializer, then validates a good contract and
    /// two bad ones.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var user = new User { Name = "Jean Luc", Surname = "Picard", Email = "picard@example.com", LanguageIds = new[] { 1, 2 } };
            // userRead is a new object read back from the serialized XML, so the later change to
            // user's surname does not reach it.
            User userRead = RoundTrip(user);
            Console.WriteLine(string.Format("User: {0} {1} <{2}>, languages {3}", userRead.Name, userRead.Surname, userRead.Email, string.Join(", ", userRead.LanguageIds)));

            var options = new SearchOptions
            {
                Filters = new[]
                {
                    new SearchFilter("Surname", new[] { "Picard", "Riker" }, OperatorType.Or),
                    new SearchFilter("LocationId", new[] { "7" }, OperatorType.And),
                },
                OrderBy = "Surname",
                Take = 10,
            };
            SearchOptions optionsRead = RoundTrip(options);
            Console.WriteLine(string.Format("SearchOptions: order by {0}, take {1}", optionsRead.OrderBy, optionsRead.Take));
            foreach (SearchFilter filter in optionsRead.Filters)
            {
                Console.WriteLine(string.Format("  filter {0} {1}: {2}", filter.Name, filter.Operator, string.Join(", ", filter.Values)));
            }

            Console.WriteLine();
            Report("A good user", Validation.Validate(user));
            Report("A category with no localizations", Validation.Validate(new Category { Localizations = new LocalizedCategory[0] }));
            user.Surname = new string('x', 65);
            Report("A user with a 65-character surname", Validation.Validate(user));
        }

        private static T RoundTrip<T>(T contract)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, contract);
                // WriteObject leaves the position at the end of what it wrote, so without
                // rewinding ReadObject would find no data to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        private static void Report(string what, ValidationResults results)
        {
            // IsValid is true only when no rule added a result, so a valid contract prints just
            // this line.
            Console.WriteLine(string.Format("{0}: {1}", what, results.IsValid ? "valid" : "invalid"));
            foreach (ValidationResult result in results)
            {
                Console.WriteLine(string.Format("  {0}: {1}", result.Key, result.Message));
            }
        }
    }
}
