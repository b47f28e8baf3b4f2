/*
 * Holds one sitemap sub-area: twenty string properties, localized title and description labels,
 * and a list of entity privilege entries, with change notification for data binding. Every string
 * setter stores the value and raises PropertyChanged with its property name only when the value is
 * non-null. The three collections are made in the constructor and exposed only through getters, so
 * their instances stay fixed while callers append through AddTitle, AddDescription and
 * AddPrivileges or directly. PrivilegeNode is a struct, so the Privileges collection holds copies
 * rather than shared references.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SitemapHelper
{
    public class SubArea : INotifyPropertyChanged
    {

        private ObservableCollection<LocalizedLabel> _titles;
        private ObservableCollection<LocalizedLabel> _descriptions;
        /// <summary>
        /// Each entry pairs an entity name with a privilege string; since entries are value copies,
        /// editing one means reading it by index, changing that copy and writing it back.
        /// </summary>
        private ObservableCollection<PrivilegeNode> _privileges;
        private string _availableoffline;
        private string _checkextensionproperty;
        private string _passparams;
        private string _client;
        private string _sku;
        private string _descriptionResourceId;
        private string _entity;
        private string _getstartedpanepath;
        private string _getstartedpanepathadmin;
        private string _getstartedpanepathadminoutlook;
        private string _getstartedpanepathoutlook;
        private string _id;
        private string _icon;
        private string _license;
        private string _outlookshortcuticon;
        private string _resourceId;
        private string _url;
        private string _showgroups;
        private string _title;
        private string _description;
        private string _propertyChanged;

        /// <summary>
        /// Like every string property here, a null assignment updates the field but raises no
        /// notification, so bound views keep showing the previous text.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                if (_description != null) RaisePropertyChanged("Description");
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                if (_title != null) RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// Creating the collections here is what lets the Add methods and the getter-only
        /// collection properties work without null checks.
        /// </summary>
        public SubArea()
        {
            _titles = new ObservableCollection<LocalizedLabel>();
            _descriptions = new ObservableCollection<LocalizedLabel>();
            _privileges = new ObservableCollection<PrivilegeNode>();
        }
        /// <summary>
        /// Appends a LocalizedLabel with the given text and lcid; existing labels are never looked
        /// up, so repeated calls for one lcid leave several labels.
        /// </summary>
        public void AddTitle(string title, int lcid)
        {
            LocalizedLabel label = new LocalizedLabel();
            label.Text = title;
            label.Lcid = lcid;
            _titles.Add(label);
        }
        /// <summary>
        /// Same pattern as AddTitle but targets _descriptions, so titles and descriptions for one
        /// lcid sit in separate lists and are never paired.
        /// </summary>
        public void AddDescription(string description, int lcid)
        {
            LocalizedLabel label = new LocalizedLabel();
            label.Text = description;
            label.Lcid = lcid;
            _descriptions.Add(label);
        }
        // adding privilege values
        public void AddPrivileges(string entityName, string pTypes)
        {
            // Stores both strings exactly as given, without splitting or checking pTypes, and
            // appends the node; calling twice with the same entityName yields two separate
            // entries.
            PrivilegeNode privilegeNode = new PrivilegeNode();
            privilegeNode.EntityName = entityName;
            privilegeNode.Privileges = pTypes;
            _privileges.Add(privilegeNode);
        }
        /// <summary>
        /// Getters only: the collection instances never change, and additions reach views through
        /// each collection's CollectionChanged event rather than PropertyChanged.
        /// </summary>
        public ObservableCollection<LocalizedLabel> Titles { get { return _titles; } }
        public ObservableCollection<LocalizedLabel> Descriptions { get { return _descriptions; } }
        public ObservableCollection<PrivilegeNode> Privileges { get { return _privileges; } }
        public string Sku
        {
            get { return _sku; }
            set
            {
                _sku = value;
                if (_sku != null) RaisePropertyChanged("Sku");
            }
        }
        public string Client
        {
            get { return _client; }
            set
            {
                _client = value;
                if (_client != null) RaisePropertyChanged("Client");
            }
        }
        public string Passparams
        {
            get { return _passparams; }
            set
            {
                _passparams = value;
                if (_passparams != null) RaisePropertyChanged("Passparams");
            }
        }
        public string DescriptionResourceId
        {
            get { return _descriptionResourceId; }
            set
            {
                _descriptionResourceId = value;
                if (_descriptionResourceId != null) RaisePropertyChanged("DescriptionResourceId");
            }
        }
        public string Entity
        {
            get { return _entity; }
            set
            {
                _entity = value;
                if (_entity != null) RaisePropertyChanged("Entity");
            }
        }
        /// <summary>
        /// The four Getstartedpanepath properties are independent fields; setting one neither reads
        /// nor changes the others, and each raises only its own property name.
        /// </summary>
        public string Getstartedpanepath
        {
            get { return _getstartedpanepath; }
            set
            {
                _getstartedpanepath = value;
                if (_getstartedpanepath != null) RaisePropertyChanged("Getstartedpanepath");
            }
        }
        public string Getstartedpanepathadmin
        {
            get { return _getstartedpanepathadmin; }
            set
            {
                _getstartedpanepathadmin = value;
                if (_getstartedpanepathadmin != null) RaisePropertyChanged("Getstartedpanepathadmin");
            }
        }
        public string Getstartedpanepathadminoutlook
        {
            get { return _getstartedpanepathadminoutlook; }
            set
            {
                _getstartedpanepathadminoutlook = value;
                if (_getstartedpanepathadminoutlook != null) RaisePropertyChanged("Getstartedpanepathadminoutlook");
            }
        }
        public string Getstartedpanepathoutlook
        {
            get { return _getstartedpanepathoutlook; }
            set
            {
                _getstartedpanepathoutlook = value;
                if (_getstartedpanepathoutlook != null) RaisePropertyChanged("Getstartedpanepathoutlook");
            }
        }
        /// <summary>
        /// Id is stored as given; nothing in this class checks it for uniqueness or format, though
        /// Utility.IsAlphaNumeric provides a character check.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                if (_id != null) RaisePropertyChanged("Id");
            }
        }
        public string Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                if (_icon != null) RaisePropertyChanged("Icon");
            }
        }
        public string License
        {
            get { return _license; }
            set
            {
                _license = value;
                if (_license != null) RaisePropertyChanged("License");
            }
        }
        public string Outlookshortcuticon
        {
            get { return _outlookshortcuticon; }
            set
            {
                _outlookshortcuticon = value;
                if (_outlookshortcuticon != null) RaisePropertyChanged("Outlookshortcuticon");
            }
        }
        public string ResourceId
        {
            get { return _resourceId; }
            set
            {
                _resourceId = value;
                if (_resourceId != null) RaisePropertyChanged("ResourceId");
            }
        }
        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
                if (_url != null) RaisePropertyChanged("Url");
            }
        }
        /// <summary>
        /// Spelled Showgroups here while Area uses ShowGroups, so bindings and reflection lookups
        /// need the casing of the class they target.
        /// </summary>
        public string Showgroups
        {
            get { return _showgroups; }
            set
            {
                _showgroups = value;
                if (_showgroups != null) RaisePropertyChanged("Showgroups");
            }
        }
        public string Availableoffline
        {
            get { return _availableoffline; }
            set
            {
                _availableoffline = value;
                if (_availableoffline != null) RaisePropertyChanged("Availableoffline");
            }
        }
        public string Checkextensionproperty
        {
            get { return _checkextensionproperty; }
            set
            {
                _checkextensionproperty = value;
                if (_checkextensionproperty != null) RaisePropertyChanged("Checkextensionproperty");
            }
        }
        // Create the OnPropertyChanged method to raise the event 
        private void RaisePropertyChanged(string propertyName)
        {
            // The event field is null while nothing is subscribed; the check keeps a property set
            // from throwing when no view is bound.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Both fields default to null, so a node from default(PrivilegeNode) has neither an entity
    /// name nor privileges.
    /// </summary>
    public struct PrivilegeNode
    {
        private string _entityName;
        private string _privileges;

        public string EntityName { get { return _entityName; } set { _entityName = value; } }
        public string Privileges { get { return _privileges; } set { _privileges = value; } }

    }
}
