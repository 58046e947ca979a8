// Stand-in for the Google Data contacts client (Google.GData.Client / Contacts / Extensions),
// for running PhoneManager without the Google service. Only the members PhoneManager calls.
// Accounts and their contacts are read, on every query, from the text file accounts.txt in the
// folder named by PHONEMANAGER_GOOGLE_DIR (default: ~/.phonemanager/google):
//   account <user> <password>
//   contact <id>|<name>|<number>:<type>,<number>:<type>
// Contact lines belong to the account line above them; blank lines and '#' lines are skipped.
using System;
using System.Collections.Generic;
using System.IO;

namespace Google.GData.Client
{
    public class FeedQuery
    {
        private int numberToRetrieve;
        /// <summary>0 retrieves every entry.</summary>
        public int NumberToRetrieve { get { return numberToRetrieve; } set { numberToRetrieve = value; } }

        /// <summary>
        /// This stub ignores the uri, unlike the library's FeedQuery, which keeps it as the address
        /// the query is sent to.
        /// </summary>
        public FeedQuery(string uri) { }
    }

    /// <summary>One account of the accounts file.</summary>
    internal class StandInAccount
    {
        public string User;
        public string Password;
        public List<string[]> Contacts = new List<string[]>(); // id, name, numbers
    }

    internal static class StandInFile
    {
        public static string FileName()
        {
            string dir = Environment.GetEnvironmentVariable("PHONEMANAGER_GOOGLE_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".phonemanager"), "google");
            return Path.Combine(dir, "accounts.txt");
        }

        /// <summary>The account whose user and password match; throws otherwise.</summary>
        public static StandInAccount Login(string user, string password)
        {
            StandInAccount account = null;
            StandInAccount found = null;
            foreach (string raw in File.ReadAllLines(FileName()))
            {
                string line = raw.Trim();
                if (line.StartsWith("account "))
                {
                    string[] f = line.Substring(8).Trim().Split(new char[] { ' ' }, 2);
                    account = new StandInAccount();
                    account.User = f[0];
                    account.Password = f.Length > 1 ? f[1].Trim() : "";
                    if (found == null && string.Equals(account.User, user, StringComparison.OrdinalIgnoreCase))
                        found = account;
                }
                else if (line.StartsWith("contact ") && account != null)
                {
                    string[] f = line.Substring(8).Trim().Split('|');
                    account.Contacts.Add(new string[] { f[0].Trim(), f.Length > 1 ? f[1].Trim() : "", f.Length > 2 ? f[2].Trim() : "" });
                }
            }
            if (found == null || found.Password != password)
                throw new Exception("Invalid credentials");
            return found;
        }
    }
}

namespace Google.GData.Extensions
{
    public class PhoneNumber
    {
        private string value;
        public string Value { get { return value; } set { this.value = value; } }

        private string rel;
        /// <summary>The number's type, e.g. http://schemas.google.com/g/2005#mobile.</summary>
        public string Rel { get { return rel; } set { rel = value; } }
    }
}

namespace Google.GData.Contacts
{
    using Google.GData.Client;
    using Google.GData.Extensions;

    public class ContactEntry
    {
        private string id;
        public string Id { get { return id; } set { id = value; } }

        private string title;
        public string Title { get { return title; } set { title = value; } }

        private List<PhoneNumber> phonenumbers = new List<PhoneNumber>();
        public List<PhoneNumber> Phonenumbers { get { return phonenumbers; } }
    }

    public class ContactsFeed
    {
        private List<ContactEntry> entries = new List<ContactEntry>();
        public List<ContactEntry> Entries { get { return entries; } }
    }

    public class ContactsQuery : FeedQuery
    {
        public ContactsQuery(string uri) : base(uri) { }

        public static string CreateContactsUri(string user)
        {
            return "https://www.google.com/m8/feeds/contacts/" + user + "/full";
        }
    }

    public class ContactsService
    {
        private string user = "";
        private string password = "";

        /// <summary>
        /// This stub ignores applicationName, which the library's service uses to name the
        /// application in its requests.
        /// </summary>
        public ContactsService(string applicationName) { }

        /// <summary>Only stores the credentials: they are checked by Query.</summary>
        public void setUserCredentials(string username, string password)
        {
            user = username;
            this.password = password;
        }

        /// <summary>
        /// The query's address is ignored here. Instead of sending a request to the Google service,
        /// the stub reads the local accounts file and checks the stored credentials on every call.
        /// </summary>
        public ContactsFeed Query(ContactsQuery query)
        {
            StandInAccount account = StandInFile.Login(user, password);
            ContactsFeed feed = new ContactsFeed();
            foreach (string[] c in account.Contacts)
            {
                if (query.NumberToRetrieve > 0 && feed.Entries.Count >= query.NumberToRetrieve)
                    break;
                ContactEntry entry = new ContactEntry();
                entry.Id = c[0];
                entry.Title = c[1];
                foreach (string n in c[2].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] p = n.Split(':');
                    PhoneNumber number = new PhoneNumber();
                    number.Value = p[0].Trim();
                    number.Rel = "http://schemas.google.com/g/2005#" + (p.Length > 1 ? p[1].Trim() : "other");
                    entry.Phonenumbers.Add(number);
                }
                feed.Entries.Add(entry);
            }
            return feed;
        }
    }
}
