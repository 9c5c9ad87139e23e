/*
 * Bundles user-interface and mail behaviour switches into one contract: booleans turn features on
 * or off, and strings name defaults for widget layout, dashboard search, and the workspace and
 * library views and sort orders. Each of the 20 Keyword constants has exactly the name of one
 * property, so settings can be read or written by key and mapped onto these properties one to one.
 * Only the string members carry validators.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Evderio.Contracts.DataContracts.Settings
{
    /// <summary>
    /// With no Order or Name on any DataMember, members go on the wire under their property names
    /// in alphabetical order.
    /// </summary>
    [DataContract]
    public class Options : IExtensibleDataObject 
    {
        /// <summary>
        /// Renaming a property without its constant, or the reverse, breaks the one-to-one match
        /// between keys and property names.
        /// </summary>
        public const string AutoReturnToDashboardKeyword = "AutoReturnToDashboard";
        public const string WidgetCellSizeKeyword = "WidgetCellSize";
        public const string WidgetCellGapKeyword = "WidgetCellGap";
        public const string ShowUserNameInRatingsKeyword = "ShowUserNameInRatings";
        public const string EnableReviewsModerationKeyword = "EnableReviewsModeration";
        public const string DashboardDefaultSearchTypeKeyword = "DashboardDefaultSearchType";
        public const string WorkspaceDefaultViewKeyword = "WorkspaceDefaultView";
        public const string WorkspaceAllDefaultSortOrderKeyword = "WorkspaceAllDefaultSortOrder";
        public const string WorkspaceBrowseDefaultSortOrderKeyword = "WorkspaceBrowseDefaultSortOrder";
        public const string WorkspaceCategoriesDefaultSortOrderKeyword = "WorkspaceCategoriesDefaultSortOrder";
        public const string LibraryDefaultViewKeyword = "LibraryDefaultView";
        public const string LibraryAllDefaultSortOrderKeyword = "LibraryAllDefaultSortOrder";
        public const string LibraryBrowseDefaultSortOrderKeyword = "LibraryBrowseDefaultSortOrder";
        public const string LibraryCategoriesDefaultSortOrderKeyword = "LibraryCategoriesDefaultSortOrder";
        public const string EnableAsynchronousPublishingKeyword = "EnableAsynchronousPublishing";
        public const string MessagingSendMailKeyword = "MessagingSendMail";
        public const string WorkflowsSendMailKeyword = "WorkflowsSendMail";
        public const string SendMailsAsPlaintextKeyword = "SendMailsAsPlaintext";
        public const string ProfilePictureKeyword = "ProfilePicture";
        public const string ShowUserScoresKeyword = "ShowUserScores";

        /// <summary>
        /// Booleans have no validators; a member missing from an incoming message leaves the field
        /// at false because DataMember is not marked IsRequired.
        /// </summary>
        [DataMember]
        public bool AutoReturnToDashboard
        {
            get;
            set;
        }

        /// <summary>
        /// Cell size and gap are strings, not numbers; only null is rejected, so empty or
        /// non-numeric text passes validation.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'WidgetCellSize' may not be null.")]
        public string WidgetCellSize
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'WidgetCellGap' may not be null.")]
        public string WidgetCellGap
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowUserNameInRatings
        {
            get;
            set;
        }

        [DataMember]
        public bool EnableReviewsModeration
        {
            get;
            set;
        }

        /// <summary>
        /// Every string member has a NotNullValidator, so a fresh instance, whose strings start as
        /// null, fails validation until all eleven are set.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'DashboardDefaultSearchType' may not be null.")]
        public string DashboardDefaultSearchType
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'WorkspaceDefaultView' may not be null.")]
        public string WorkspaceDefaultView
        {
            get;
            set;
        }

        /// <summary>
        /// Workspace and library each have three sort-order defaults, one per All, Browse and
        /// Categories key, stored as free text.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'WorkspaceAllDefaultSortOrder' may not be null.")]
        public string WorkspaceAllDefaultSortOrder
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'WorkspaceBrowseDefaultSortOrder' may not be null.")]
        public string WorkspaceBrowseDefaultSortOrder
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'WorkspaceCategoriesDefaultSortOrder' may not be null.")]
        public string WorkspaceCategoriesDefaultSortOrder
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'LibraryDefaultView' may not be null.")]
        public string LibraryDefaultView
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'LibraryAllDefaultSortOrder' may not be null.")]
        public string LibraryAllDefaultSortOrder
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'LibraryBrowseDefaultSortOrder' may not be null.")]
        public string LibraryBrowseDefaultSortOrder
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'LibraryCategoriesDefaultSortOrder' may not be null.")]
        public string LibraryCategoriesDefaultSortOrder
        {
            get;
            set;
        }

        [DataMember]
        public bool EnableAsynchronousPublishing
        {
            get;
            set;
        }

        /// <summary>
        /// MessagingSendMail and WorkflowsSendMail are separate flags, and SendMailsAsPlaintext is
        /// a third, so each is stored independently of the others.
        /// </summary>
        [DataMember]
        public bool MessagingSendMail
        {
            get;
            set;
        }

        [DataMember]
        public bool WorkflowsSendMail
        {
            get;
            set;
        }

        [DataMember]
        public bool SendMailsAsPlaintext
        {
            get;
            set;
        }

        /// <summary>
        /// ProfilePicture is a plain true/false value, not image data.
        /// </summary>
        [DataMember]
        public bool ProfilePicture
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowUserScores
        {
            get;
            set;
        }

        /// <summary>
        /// Unknown members received during deserialization are kept here and serialized back, so a
        /// caller's extra settings survive a round trip through code built against this contract.
        /// </summary>
        private ExtensionDataObject m_extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return m_extensionData; }
            set { m_extensionData = value; }
        }        
    }
}
