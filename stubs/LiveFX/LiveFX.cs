// Stand-in for the Windows Live client (Microsoft.LiveFX.Client / ResourceModel), for running
// PhoneManager without the Live service. Only the members PhoneManager calls.
// Accounts and their contacts are read, on every call, from the text file accounts.txt in the
// folder named by PHONEMANAGER_LIVE_DIR (default: ~/.phonemanager/live):
//   account <user> <password>
//   contact <id>|<name>|<number>:<type>,<number>:<type>
// Contact lines belong to the account line above them; blank lines and '#' lines are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Microsoft.LiveFX.ResourceModel;

namespace Microsoft.LiveFX.ResourceModel
{
    public class ContactPhone
    {
        private string value;
        public string Value { get { return value; } set { this.value = value; } }

        private string type;
        /// <summary>The number's type, e.g. Mobile, Personal, Business.</summary>
        public string Type { get { return type; } set { type = value; } }
    }

    public class ContactResource
    {
        private string id;
        public string Id { get { return id; } set { id = value; } }

        private string displayName;
        public string DisplayName { get { return displayName; } set { displayName = value; } }

        private List<ContactPhone> phoneNumbers = new List<ContactPhone>();
        public List<ContactPhone> PhoneNumbers { get { return phoneNumbers; } }
    }
}

namespace Microsoft.LiveFX.Client
{
    public class LiveItemAccessOptions
    {
    }

    public class Contact
    {
        private ContactResource resource = new ContactResource();
        public ContactResource Resource { get { return resource; } }
    }

    public class LiveOperatingEnvironment
    {
        private NetworkCredential credential;

        /// <summary>Throws when the user or the password is wrong.</summary>
        public void Connect(NetworkCredential credential, LiveItemAccessOptions options)
        {
            Read(credential);
            this.credential = credential;
        }

        /// <summary>The connected account's contacts, read again on every call.</summary>
        public List<Contact> Contacts
        {
            get
            {
                if (credential == null)
                    throw new InvalidOperationException("Not connected to the Live Operating Environment");
                return Read(credential);
            }
        }

        private static string FileName()
        {
            string dir = Environment.GetEnvironmentVariable("PHONEMANAGER_LIVE_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".phonemanager"), "live");
            return Path.Combine(dir, "accounts.txt");
        }

        /// <summary>The contacts of the account whose user and password match; throws otherwise.</summary>
        private static List<Contact> Read(NetworkCredential credential)
        {
            List<Contact> contacts = null;
            List<Contact> found = null;
            string foundPwd = null;
            foreach (string raw in File.ReadAllLines(FileName()))
            {
                string line = raw.Trim();
                if (line.StartsWith("account "))
                {
                    string[] f = line.Substring(8).Trim().Split(new char[] { ' ' }, 2);
                    contacts = new List<Contact>();
                    if (found == null && string.Equals(f[0], credential.UserName, StringComparison.OrdinalIgnoreCase))
                    {
                        found = contacts;
                        foundPwd = f.Length > 1 ? f[1].Trim() : "";
                    }
                }
                else if (line.StartsWith("contact ") && contacts != null)
                {
                    string[] f = line.Substring(8).Trim().Split('|');
                    Contact contact = new Contact();
                    contact.Resource.Id = f[0].Trim();
                    contact.Resource.DisplayName = f.Length > 1 ? f[1].Trim() : "";
                    if (f.Length > 2)
                    {
                        foreach (string n in f[2].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            string[] p = n.Split(':');
                            ContactPhone phone = new ContactPhone();
                            phone.Value = p[0].Trim();
                            phone.Type = p.Length > 1 ? p[1].Trim() : "Other";
                            contact.Resource.PhoneNumbers.Add(phone);
                        }
                    }
                    contacts.Add(contact);
                }
            }
            if (found == null || foundPwd != credential.Password)
                throw new WebException("The remote server returned an error: (401) Unauthorized.");
            return found;
        }
    }
}
