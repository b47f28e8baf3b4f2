/*
 * Builds a small hierarchy in code: one Area holding one Group, which holds two SubArea items,
 * each with localized titles and, for one of them, a privilege entry. It then walks the hierarchy
 * top-down and prints each level two spaces deeper than its parent, using PrintTitles for the
 * labels. Finally it runs Utility.IsAlphaNumeric on two sample ids and prints the verdict for
 * each.
 */
using System;
using System.Collections.ObjectModel;

namespace SitemapHelper.Example
{
    public class Program
    {
        public static void Main()
        {
            Area area = new Area();
            // The handler is subscribed before any setter runs, so notifications raised by the
            // assignments on area below are printed; group and the subareas have no handler.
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
            PrintTitles(area.Titles, "  ");
            foreach (Group g in area.Groups)
            {
                Console.WriteLine("  Group " + g.Id);
                PrintTitles(g.Titles, "    ");
                foreach (SubArea s in g.Subarea)
                {
                    Console.WriteLine("    SubArea " + s.Id + " (entity " + s.Entity + ")");
                    PrintTitles(s.Titles, "      ");
                    // Only accounts received AddPrivileges, so this loop prints one line for it
                    // and nothing for contacts.
                    foreach (PrivilegeNode privilege in s.Privileges)
                        Console.WriteLine("      privilege " + privilege.EntityName + ": " + privilege.Privileges);
                }
            }

            // The second id contains a space, so it is reported as not valid.
            foreach (string id in new[] { "nav_accts", "nav accts" })
                Console.WriteLine("'" + id + "' is " + (Utility.IsAlphaNumeric(id) ? "a valid id" : "not a valid id"));
        }

        private static void PrintTitles(ObservableCollection<LocalizedLabel> titles, string indent)
        {
            foreach (LocalizedLabel title in titles)
                Console.WriteLine(indent + "title [" + title.Lcid + "] " + title.Text);
        }
    }
}
