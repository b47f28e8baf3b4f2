/*
 * These xUnit tests check the node types Area, Group and SubArea and the Utility helpers. They
 * check that node collections start empty, that the Add helpers append labels and privilege
 * entries in call order without merging, and that setters raise PropertyChanged. They also check
 * that GetDescriptionAttribute and IsAlphaNumeric accept and reject the sample inputs below. Nodes
 * feeds a fresh instance of each node type to the reflection-based theory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace SitemapHelper.Tests
{
    public class SitemapTests
    {
        /// <summary>
        /// Main carries a Description and Plain does not, giving the success case and the throwing
        /// case for GetDescriptionAttribute.
        /// </summary>
        private enum Kind
        {
            [Description("Main area")]
            Main,
            Plain
        }

        [Fact]
        public void ComposesAreaGroupsAndSubAreasFromEmptyCollections()
        {
            Area area = new Area();
            Group group = new Group();
            SubArea account = new SubArea();
            SubArea contact = new SubArea();
            Assert.Empty(area.Groups);
            Assert.Empty(group.Subarea);
            Assert.Empty(account.Titles);
            Assert.Empty(account.Descriptions);
            Assert.Empty(account.Privileges);

            group.Subarea.Add(account);
            group.Subarea.Add(contact);
            area.Groups.Add(group);

            Assert.Same(group, Assert.Single(area.Groups));
            // The sequence comparison is ordered, so this also checks that the subareas stay in
            // insertion order.
            Assert.Equal(new[] { account, contact }, area.Groups[0].Subarea);
        }

        [Fact]
        public void AddTitleAndAddDescriptionAppendLabelsOnEveryLevel()
        {
            Area area = new Area();
            Group group = new Group();
            SubArea subArea = new SubArea();
            area.Title = "Sales";
            group.Title = "Customers";
            subArea.Title = "Accounts";

            CheckAppends(area.AddTitle, area.Titles);
            CheckAppends(area.AddDescription, area.Descriptions);
            CheckAppends(group.AddTitle, group.Titles);
            CheckAppends(group.AddDescription, group.Descriptions);
            CheckAppends(subArea.AddTitle, subArea.Titles);
            CheckAppends(subArea.AddDescription, subArea.Descriptions);
            // Title was set before the Add calls, so these checks prove that appending labels
            // leaves the plain Title property unchanged.
            Assert.Equal("Sales", area.Title);
            Assert.Equal("Customers", group.Title);
            Assert.Equal("Accounts", subArea.Title);

            // After the collection is replaced, AddDescription must append to the new instance, so
            // the helper has to use the current property value rather than the collection it
            // started with.
            ObservableCollection<LocalizedLabel> assigned = new ObservableCollection<LocalizedLabel>();
            group.Descriptions = assigned;
            group.AddDescription("Kunden", 1031);
            Assert.Equal(1031, Assert.Single(assigned).Lcid);
        }

        /// <summary>
        /// Expects labels to start empty; the third call repeats lcid 1033 and must add a third
        /// entry rather than replace or drop the first.
        /// </summary>
        private static void CheckAppends(Action<string, int> add, ObservableCollection<LocalizedLabel> labels)
        {
            add("English", 1033);
            add("Français", 1036);
            add("Again", 1033);
            Assert.Equal(new[] { "English", "Français", "Again" }, labels.Select(l => l.Text));
            Assert.Equal(new[] { 1033, 1036, 1033 }, labels.Select(l => l.Lcid));
        }

        [Fact]
        public void AddPrivilegesKeepsOneNodePerCall()
        {
            SubArea subArea = new SubArea();
            // Two calls for the same entity must produce two nodes, in call order, rather than one
            // merged node.
            subArea.AddPrivileges("account", "Read,Write");
            subArea.AddPrivileges("account", "Create");

            Assert.Equal(new[] { "account", "account" }, subArea.Privileges.Select(p => p.EntityName));
            Assert.Equal(new[] { "Read,Write", "Create" }, subArea.Privileges.Select(p => p.Privileges));
        }

        /// <summary>
        /// Each row yields a new instance, so handlers and values set in one run do not carry over
        /// to the next.
        /// </summary>
        public static IEnumerable<object[]> Nodes()
        {
            yield return new object[] { new Area() };
            yield return new object[] { new Group() };
            yield return new object[] { new SubArea() };
        }

        [Theory]
        [MemberData(nameof(Nodes))]
        public void EveryStringSetterRaisesItsOwnNameButNotForNull(INotifyPropertyChanged node)
        {
            List<string> raised = new List<string>();
            node.PropertyChanged += (sender, e) => { Assert.Same(node, sender); raised.Add(e.PropertyName); };
            // Collects every public writable string property; the NotEmpty check keeps the loop
            // from passing with nothing to test.
            var properties = node.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite).ToList();
            Assert.NotEmpty(properties);

            foreach (var property in properties)
            {
                raised.Clear();
                // The same value is set twice and two events are expected, so the setter must
                // raise even when the value does not change.
                property.SetValue(node, "value");
                property.SetValue(node, "value");
                Assert.Equal(new[] { property.Name, property.Name }, raised);

                raised.Clear();
                // Null is stored as null, yet no event may be raised for it.
                property.SetValue(node, null);
                Assert.Null(property.GetValue(node));
                Assert.Empty(raised);
            }
        }

        [Fact]
        public void ReplacingACollectionRaisesItsName()
        {
            List<string> raised = new List<string>();
            Area area = new Area();
            Group group = new Group();
            area.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            group.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            // Both handlers share one list, so the expected order also covers notifications across
            // the two objects.
            area.Groups = new ObservableCollection<Group>();
            group.Subarea = new ObservableCollection<SubArea>();
            group.Descriptions = new ObservableCollection<LocalizedLabel>();

            Assert.Equal(new[] { "Groups", "Subarea", "Descriptions" }, raised);
        }

        [Fact]
        public void GetDescriptionAttributeReadsTheTextOrThrows()
        {
            Assert.Equal("Main area", Utility.GetDescriptionAttribute(Kind.Main));
            Assert.Throws<ArgumentException>(() => Utility.GetDescriptionAttribute(Kind.Plain));
        }

        [Fact]
        public void IsAlphaNumericAcceptsOnlyLettersDigitsAndUnderscore()
        {
            Assert.True(Utility.IsAlphaNumeric("nav_accts"));
            Assert.True(Utility.IsAlphaNumeric("Area1"));
            Assert.False(Utility.IsAlphaNumeric("nav accts"));
            Assert.False(Utility.IsAlphaNumeric("nav-accts!"));
            Assert.False(Utility.IsAlphaNumeric(""));
            // A trailing newline must make the check fail, so the whole string has to match, not
            // only its start.
            Assert.False(Utility.IsAlphaNumeric("nav_accts\n"));
        }
    }
}
