/*
 * Checks the data contracts in two ways: serializing them with DataContractSerializer through
 * XDocument writers and readers, and running Enterprise Library's Validation.Validate on
 * instances. Each validation check compares the complete set of messages, so an extra or missing
 * rule fails the test. Messages sorts them ordinally so that the order the validator reports them
 * in does not matter.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Evderio.Contracts.DataContracts;
using Evderio.Contracts.DataContracts.Accounts;
using Evderio.Contracts.DataContracts.Categories;
using Evderio.Contracts.DataContracts.Content.Criteria;
using Evderio.Contracts.DataContracts.Errors;
using Evderio.Contracts.DataContracts.Search;
using Evderio.Contracts.DataContracts.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The data contracts (004): serialization and the validation rules they declare.
    /// </summary>
    public class ContractsTests
    {
        /// <summary>
        /// Builds the User XML, adds an element the contract does not declare, reads it back and
        /// writes it again. The element survives only if the contract keeps unknown members, which
        /// DataContractSerializer does only for types that implement IExtensionDataObject.
        /// </summary>
        [Fact]
        public void RoundTripKeepsValuesAndUnknownMembers()
        {
            var serializer = new DataContractSerializer(typeof(User));
            var sent = new XDocument();
            using (var writer = sent.CreateWriter())
            {
                serializer.WriteObject(writer, new User { Name = "Jean Luc", Surname = "Picard", LanguageIds = new[] { 1 } });
            }

            sent.Root.Add(new XElement(XName.Get("Rank", Namespaces.Services), "Captain"));
            var user = (User)serializer.ReadObject(sent.CreateReader());
            var resent = new XDocument();
            using (var writer = resent.CreateWriter())
            {
                serializer.WriteObject(writer, user);
            }

            Assert.Equal("Picard", user.Surname);
            Assert.Equal("Captain", (string)resent.Root.Element(XName.Get("Rank", Namespaces.Services)));

            // The serializer is created for the base RuleCriteria but is given a derived instance.
            // Writing and reading it back as that subtype works only when the derived type is
            // known to the serializer.
            var criteriaSerializer = new DataContractSerializer(typeof(RuleCriteria));
            var criteria = new XDocument();
            using (var writer = criteria.CreateWriter())
            {
                criteriaSerializer.WriteObject(writer, new UserLocationRuleCriteria { LocationId = 7 });
            }

            Assert.Equal(7, ((UserLocationRuleCriteria)criteriaSerializer.ReadObject(criteria.CreateReader())).LocationId);
        }

        [Fact]
        public void EveryErrorHasACodeOfItsOwn()
        {
            // Every enum in the namespace of NotificationsErrors, within its assembly, is checked.
            foreach (Type errors in typeof(NotificationsErrors).Assembly.GetTypes().Where(type => type.IsEnum && type.Namespace == typeof(NotificationsErrors).Namespace))
            {
                // If two names share a value, the distinct count falls below the name count; for
                // example A = 1 and B = 1 give 2 names but 1 value.
                Assert.Equal(Enum.GetNames(errors).Length, Enum.GetValues(errors).Cast<int>().Distinct().Count());
            }
        }

        [Fact]
        public void SearchFilterRefusesEmptyValues()
        {
            // An empty values array is refused in the constructor, before any validation runs.
            Assert.Throws<ArgumentException>(() => new SearchFilter("Surname", new string[0], OperatorType.And));
        }

        [Fact]
        public void NullFailsEveryRuleUnlessIgnoreNullsStands()
        {
            // Name is left null. Its length rule does not skip nulls, so it fails together with
            // the not-null rule, giving two messages that both carry the key "Name".
            var localization = new UserDefinedFieldLocalization { LanguageId = 1 };
            ValidationResults results = Validation.Validate(localization);
            Assert.Equal(new[] { "'Name' cannot be empty or longer than 255 characters.", "'Name' may not be null." }, Messages(results));
            Assert.All(results, result => Assert.Equal("Name", result.Key));

            // 255 characters is the longest Name that passes; at 256, Description fails its length
            // rule. Description caused no message while null, because its rule skips nulls.
            localization.Name = new string('n', 255);
            localization.Description = new string('d', 256);
            Assert.Equal(new[] { "'Description' cannot be longer than 255 characters." }, Messages(Validation.Validate(localization)));

            // An empty Name fails its lower length bound, while an empty Description passes.
            localization.Name = string.Empty;
            localization.Description = string.Empty;
            Assert.Equal(new[] { "'Name' cannot be empty or longer than 255 characters." }, Messages(Validation.Validate(localization)));
        }

        [Fact]
        public void RangeBoundsFollowTheirBoundaryTypes()
        {
            // Lower bound 1 inclusive, upper bound ignored.
            var defaults = new DefaultValues { DefaultLanguageId = int.MaxValue, DefaultLocationId = 1, DefaultTimeZone = "UTC", DefaultClaims = new string[0] };
            // int.MaxValue passing shows that no upper bound applies.
            Assert.True(Validation.Validate(defaults).IsValid);
            defaults.DefaultLanguageId = 0;
            Assert.Equal(new[] { "'DefaultLanguageId' must be greater than 0." }, Messages(Validation.Validate(defaults)));

            // Lower bound 0 exclusive: 0 fails, while 64 characters is the longest surname.
            var user = new User { Name = "Jean Luc", Surname = new string('x', 64), Email = "picard@example.com", LanguageIds = new int[0] };
            // An empty LanguageIds array is accepted; the array only has to be present.
            Assert.True(Validation.Validate(user).IsValid);
            // An empty surname breaks two separate rules on Surname, so both messages appear.
            user.Surname = string.Empty;
            Assert.Equal(
                new[] { "'Surname' must be between 1 and 64 characters long.", "'Surname' must be between 1 to 64 characters long and may only contain letters and spaces." },
                Messages(Validation.Validate(user)));
        }

        [Fact]
        public void NameTakesOnlyLettersDigitsAndSpacesAndDomainTakesOnlyItsValues()
        {
            // A digit and spaces are accepted in Name; "--x--" fails on its hyphens.
            var account = new Account { Name = "Jean Luc 2" };
            Assert.True(Validation.Validate(account).IsValid);
            account.Name = "--x--";
            Assert.Equal(new[] { "'Name' must be between 1 to 128 characters long and may only contain letters and spaces." }, Messages(Validation.Validate(account)));

            // OperatorType.None is outside the values the domain rule allows, so it is reported as
            // not set.
            var filter = new SearchFilter("Surname", new[] { "Picard" }, OperatorType.None);
            Assert.Equal(new[] { "'OperatorType' is not set." }, Messages(Validation.Validate(filter)));
        }

        [Fact]
        public void NestedObjectsAreValidatedByTheirOwnRules()
        {
            // Each filter is checked by its own rules. The first one is valid, so the only message
            // comes from the second filter's empty name.
            var options = new SearchOptions { Filters = new[] { new SearchFilter("Surname", new[] { "Picard" }, OperatorType.Or), new SearchFilter(string.Empty, new[] { "7" }, OperatorType.And) } };
            Assert.Equal(new[] { "'Name' may not be empty." }, Messages(Validation.Validate(options)));

            // The nested User's rules run and report only its missing LanguageIds; once User is
            // null, only the not-null rule on LdapUser reports, and no nested rules run.
            var ldapUser = new LdapUser { User = new User { Name = "Jean Luc", Surname = "Picard", Email = "picard@example.com" } };
            Assert.Equal(new[] { "'LanguageIds' may not be null." }, Messages(Validation.Validate(ldapUser)));
            ldapUser.User = null;
            Assert.Equal(new[] { "'User' may not be null." }, Messages(Validation.Validate(ldapUser)));
        }

        [Fact]
        public void LocalizationsMayNotBeEmpty()
        {
            // An empty array and null give different messages. An array holding one default
            // LocalizedCategory is enough to pass.
            var category = new Category { Localizations = new LocalizedCategory[0] };
            Assert.Equal(new[] { "Localizations cannot be empty (Source:Category.Localizations)" }, Messages(Validation.Validate(category)));
            category.Localizations = null;
            Assert.Equal(new[] { "Localizations cannot be null (Source:Category.Localizations)" }, Messages(Validation.Validate(category)));
            category.Localizations = new[] { new LocalizedCategory() };
            Assert.True(Validation.Validate(category).IsValid);
        }

        private static string[] Messages(ValidationResults results)
        {
            // The ordinal sort gives a fixed, culture-independent order, so expected arrays can be
            // written in sorted order.
            return results.Select(result => result.Message).OrderBy(message => message, StringComparer.Ordinal).ToArray();
        }
    }
}
