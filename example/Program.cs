using System;

namespace SitemapHelper.Example
{
    public class Program
    {
        public static void Main()
        {
            Area area = new Area();
            area.PropertyChanged += (sender, e) => Console.WriteLine("changed: " + e.PropertyName);
            area.Id = "Sales";
            area.AddTitle("Sales", 1033);
            area.AddTitle("Ventes", 1036);

            Group group = new Group();
            group.Id = "Customers";
            group.AddTitle("Customers", 1033);

            SubArea accounts = new SubArea();
            accounts.Id = "nav_accts";
            accounts.Entity = "account";
            accounts.AddTitle("Accounts", 1033);
            accounts.AddPrivileges("account", "Read,Write");

            SubArea contacts = new SubArea();
            contacts.Id = "nav_conts";
            contacts.Entity = "contact";
            contacts.AddTitle("Contacts", 1033);

            group.Subarea.Add(accounts);
            group.Subarea.Add(contacts);
            area.Groups.Add(group);

            Console.WriteLine("Area " + area.Id);
            foreach (LocalizedLabel title in area.Titles)
                Console.WriteLine("  title [" + title.Lcid + "] " + title.Text);
            foreach (Group g in area.Groups)
            {
                Console.WriteLine("  Group " + g.Id);
                foreach (LocalizedLabel title in g.Titles)
                    Console.WriteLine("    title [" + title.Lcid + "] " + title.Text);
                foreach (SubArea s in g.Subarea)
                {
                    Console.WriteLine("    SubArea " + s.Id + " (entity " + s.Entity + ")");
                    foreach (LocalizedLabel title in s.Titles)
                        Console.WriteLine("      title [" + title.Lcid + "] " + title.Text);
                    foreach (PrivilegeNode privilege in s.Privileges)
                        Console.WriteLine("      privilege " + privilege.EntityName + ": " + privilege.Privileges);
                }
            }

            foreach (string id in new[] { "nav_accts", "nav accts" })
                Console.WriteLine("'" + id + "' is " + (Utility.IsAlphaNumeric(id) ? "a valid id" : "not a valid id"));
        }
    }
}
