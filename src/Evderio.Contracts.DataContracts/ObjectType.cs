using System;

namespace Evderio.Contracts.DataContracts {
    /// <summary>
    /// This enum provides all Object types of either account (system) or 
    /// content item types . This is important to uniquely identify
    /// all possible objects in the system.
    /// 
    /// Everytime you add a new item to this enum, a new entry to the
    /// objecttypelist table has to be inserted with a relevant DNAVersion
    /// update.
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// These values identify stored objects and must match rows in the objecttypelist table.
        /// Never renumber or reuse a value.
        /// </summary>
        NotImplemented = 0,
        ContentItemFolderType = 1,
        ContentItemsCustomPage = 2,
        ContentItemFolder = 3,
        ContentItemProject = 4,
        UserAccount = 5,
        RoleAccount = 6,
        ContentItemLocalizedDictionary = 7,
        ContentItemEBookType = 8,
        ContentItemLocalizedCustomPage = 9,
        ContentItemProjectType = 10,
        ContentItemLocalizedSharableContentObject = 11,
        ContentItemLocalizedNews = 12,
        ContentItemLocalizedDocument = 13,
        ContentItemLocalizedFolder = 14,
        ContentItemLocalizedProject = 15,
        ContentItemLocalizedShortcut = 16,
        ContentItemLocalizedChannel = 17,
        ContentItemLocalizedPublishedItem = 18,
        ContentItemLocalizedSimulation = 19,
        ContentItemLocalizedSimulationTutorial = 20,
        ContentItemLocalizedDocumentationTutorial = 21,
        ContentItemsLocalizedEBook = 22,
        ContentItemLocalizedQuestionBank = 23,
        ContentItemLocalizedMacro = 24,
        ContentItemLocalizedCourse = 25,
        ContentItemLocalizedCertificate = 26,
        ContentItemLocalizedMediaImage = 27,
        ContentItemLocalizedMediaVideo = 28,
        /// <summary>
        /// This value spans ContentItemLocalizedMediaAudio and ContentItemLocalizedMediaVoiceReference
        /// </summary>
        ContentItemsLocalizedAudioMedia = 29,
        /// <summary>
        /// Account comes after the content item values because numbers follow the order members
        /// were added, not their grouping.
        /// </summary>
        Account = 30,
        ContentItemLocalizedExternalCourse = 31,
        ContentItemsLocalizedSynopsisTutorial = 32
    }
}
