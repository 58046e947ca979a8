using System;

namespace PhoneManager
{
    /// <summary>
    /// One contact of the phone. A contact stored on the SIM and in the phone memory is one item
    /// with both indexes; an empty index means it is not stored there.
    /// </summary>
    [Serializable]
    public class PhoneBook
    {
        public string Name { get; set; }
        public string Number { get; set; }
        public string PhoneIndex { get; set; }
        public string SIMIndex { get; set; }
        // Above 0 for a restored entry not written to the modem yet.
        public int RestoreIndex { get; set; }

        public PhoneBook()
        {
            Name = "";
            Number = "";
            PhoneIndex = "";
            SIMIndex = "";
        }

        // The text the Dial window's contact list shows for each entry.
        public override string ToString()
        {
            return Name + " " + Number;
        }
    }

    /// <summary>
    /// One number of a Live or Google contact (Original*) and the phonebook entry it is
    /// synchronized with (Name, Number and the indexes).
    /// </summary>
    [Serializable]
    public class LiveGooglePhoneBook
    {
        public string OriginalID { get; set; }
        public string OriginalName { get; set; }
        public string OriginalNumber { get; set; }
        public string OriginalNumberType { get; set; }
        public BookSyncEnum OriginalFrom { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string PhoneIndex { get; set; }
        public string SIMIndex { get; set; }
        public bool IsSync { get; set; }

        public LiveGooglePhoneBook()
        {
            OriginalID = "";
            OriginalName = "";
            OriginalNumber = "";
            OriginalNumberType = "";
            Name = "";
            Number = "";
            PhoneIndex = "";
            SIMIndex = "";
        }
    }
}
