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

        public string Name => AddressEntry.Name;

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

        /// <summary>The Exchange user behind this entry; null for an entry that is not an Exchange user.</summary>
        public ExchangeUser GetExchangeUser()
        {
            return this as ExchangeUser;
        }
    }

    public class ExchangeUser : AddressEntry
    {
        private readonly stdole.IPictureDisp picture;

        /// <param name="address">the Exchange (X.500) address</param>
        public ExchangeUser(string name, string address, string primarySmtpAddress, stdole.IPictureDisp picture = null)
            : base(name, address, "EX")
        {
            PrimarySmtpAddress = primarySmtpAddress;
            this.picture = picture;
        }

        public string PrimarySmtpAddress { get; }

        public stdole.IPictureDisp GetPicture()
        {
            return picture;
        }
    }
}
