/*
 * Holds one area of a sitemap model as bindable state: string attributes, localized title and
 * description labels, and a collection of Group objects that each hold their own SubArea items.
 * Every string setter stores the value first and then raises PropertyChanged with the property
 * name only when the value is non-null, so assigning null clears a value without notifying bound
 * views. The three collections are created in the constructor, so AddTitle and AddDescription can
 * append at once. Changes inside a collection are reported by that collection's own
 * CollectionChanged event, not by PropertyChanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SitemapHelper
{
    public class Area : INotifyPropertyChanged
    {

        /// <summary>
        /// Titles exposes this without a setter, so the collection made in the constructor stays
        /// for the object's lifetime; labels are appended by AddTitle or directly through Titles.
        /// </summary>
        private ObservableCollection<LocalizedLabel> _titles;
        private ObservableCollection<LocalizedLabel> _descriptions;
        private ObservableCollection<Group> _groups;
        private string _id;
        private string _resourceId;
        private string _icon;
        private string _url;
        private string _showGroups;
        private string _license;
        private string _descriptionResourceId;
        private string _description;
        private string _title;

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                if (_title != null) RaisePropertyChanged("Title");
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                if (_description != null) RaisePropertyChanged("Description");
            }
        }

        public Area()
        {
            _titles = new ObservableCollection<LocalizedLabel>();
            _descriptions = new ObservableCollection<LocalizedLabel>();
            _groups = new ObservableCollection<Group>();
        }
        public ObservableCollection<Group> Groups
        {
            get { return _groups; }
            // Replacing the whole collection raises Groups, so views rebind to the new instance; a
            // null assignment raises nothing and leaves Groups null until it is set again.
            set
            {
                _groups = value;
                if (_groups != null) RaisePropertyChanged("Groups");
            }
        }
        /// <summary>
        /// Wraps the text and lcid in a new LocalizedLabel and appends it; nothing looks for an
        /// existing label with the same lcid, so calling twice with 1033 leaves two labels for
        /// 1033.
        /// </summary>
        public void AddTitle(string title, int lcid)
        {
            LocalizedLabel label = new LocalizedLabel();
            label.Text = title;
            label.Lcid = lcid;
            _titles.Add(label);
        }
        public void AddDescription(string description, int lcid)
        {
            LocalizedLabel label = new LocalizedLabel();
            label.Text = description;
            label.Lcid = lcid;
            _descriptions.Add(label);
        }
        public ObservableCollection<LocalizedLabel> Titles { get { return _titles; } }
        public ObservableCollection<LocalizedLabel> Descriptions { get { return _descriptions; } }

        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                if (_id != null) RaisePropertyChanged("Id");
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
        public string Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                if (_icon != null) RaisePropertyChanged("Icon");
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
        public string ShowGroups
        {
            get { return _showGroups; }
            set
            {
                _showGroups = value;
                if (_showGroups != null) RaisePropertyChanged("ShowGroups");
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
        public string DescriptionResourceId
        {
            get { return _descriptionResourceId; }
            set
            {
                _descriptionResourceId = value;
                if (_descriptionResourceId != null) RaisePropertyChanged("DescriptionResourceId");
            }
        }
        // Create the OnPropertyChanged method to raise the event 
        private void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged is null while no handler is attached, so this check keeps a property
            // set from throwing a NullReferenceException when nothing is bound.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
