// Stands in for Outlook: recipients and address entries (SMTP or Exchange) with the Exchange user's SMTP address and picture.
namespace Microsoft.Office.Interop.Outlook
{
    public class Recipient
    {
        public Recipient(AddressEntry addressEntry)
        {
            AddressEntry = addressEntry;
        }

        public AddressEntry AddressEntry { get; }

        public string Address => AddressEntry.Address;
    }

    public class AddressEntry
    {
        /// <param name="type">"SMTP" for an Internet address, "EX" for an Exchange one.</param>
        public AddressEntry(string name, string address, string type)
        {
            Name = name;
            Address = address;
            Type = type;
        }

        public string Name { get; }

        public string Address { get; }

        public string Type { get; }

        /// <summary>The Exchange user behind an "EX" entry (the entry's one address serving as its SMTP address); null for any other entry.</summary>
        public ExchangeUser GetExchangeUser()
        {
            return Type == "EX" ? new ExchangeUser(Address) : null;
        }
    }

    public class ExchangeUser
    {
        internal ExchangeUser(string primarySmtpAddress)
        {
            PrimarySmtpAddress = primarySmtpAddress;
        }

        public string PrimarySmtpAddress { get; }

        /// <summary>The mailbox holds no pictures: null, as Outlook gives for a user without one.</summary>
        public stdole.IPictureDisp GetPicture()
        {
            return null;
        }
    }
}
