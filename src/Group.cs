/*
 * Holds one group of a sitemap model: string attributes, localized title and description labels,
 * and the SubArea items it contains, with change notification for data binding. Each string
 * setter, and the Descriptions and Subarea setters, stores the value and raises PropertyChanged
 * only for a non-null value. The constructor creates all three collections. Titles has no setter,
 * so its instance is fixed, while Descriptions and Subarea can be replaced wholesale.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SitemapHelper
{
    public class Group : INotifyPropertyChanged
    {
        private ObservableCollection<LocalizedLabel> _titles;
        private ObservableCollection<SubArea> _subarea;
        private ObservableCollection<LocalizedLabel> _descriptions;
        private string _resourceId;
        private string _license;
        private string _isProfile;
        private string _id;
        private string _icon;
        private string _descriptionResourceId;
        private string _description;
        private string _title;
        private string _url;

        public ObservableCollection<LocalizedLabel> Titles { get { return _titles; } }

        /// <summary>
        /// Unlike Area, this collection can be replaced; AddDescription appends to whatever
        /// instance is current, so labels added before a replacement stay in the old collection.
        /// </summary>
        public ObservableCollection<LocalizedLabel> Descriptions
        {
            get { return _descriptions; }
            set
            {
                _descriptions = value;
                if (_descriptions != null) RaisePropertyChanged("Descriptions");
            }
        }
        /// <summary>
        /// Appends a new LocalizedLabel built from the text and lcid; no lookup is done, so several
        /// labels for the same lcid are all kept.
        /// </summary>
        public void AddTitle(string title, int lcid)
        {
            LocalizedLabel label = new LocalizedLabel();
            label.Text = title;
            label.Lcid = lcid;
            _titles.Add(label);
        }
        public ObservableCollection<SubArea> Subarea
        {
            get { return _subarea; }
            set
            {
                // Assigning a new collection raises Subarea so bindings pick up the new instance;
                // assigning null sets the field without any notification.
                _subarea = value;
                if (_subarea != null) RaisePropertyChanged("Subarea");
            }
        }
        /// <summary>
        /// Creating the collections here lets AddTitle, AddDescription and callers of Subarea
        /// append straight away without null checks.
        /// </summary>
        public Group()
        {
            _titles = new ObservableCollection<LocalizedLabel>();
            _descriptions = new ObservableCollection<LocalizedLabel>();
            _subarea = new ObservableCollection<SubArea>();
        }

        /// <summary>
        /// Relies on _descriptions being non-null; after Descriptions is set to null, this call
        /// throws a NullReferenceException until a collection is assigned again.
        /// </summary>
        public void AddDescription(string description, int lcid)
        {
            LocalizedLabel label = new LocalizedLabel();
            label.Text = description;
            label.Lcid = lcid;
            _descriptions.Add(label);
        }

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
        public string DescriptionResourceId
        {
            get { return _descriptionResourceId; }
            set
            {
                _descriptionResourceId = value;
                if (_descriptionResourceId != null) RaisePropertyChanged("DescriptionResourceId");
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
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                if (_description != null) RaisePropertyChanged("Description");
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
        public string IsProfile
        {
            get { return _isProfile; }
            set
            {
                _isProfile = value;
                if (_isProfile != null) RaisePropertyChanged("IsProfile");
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

        // Create the OnPropertyChanged method to raise the event 
        private void RaisePropertyChanged(string propertyName)
        {
            // With no handler attached the event field is null, and the check skips the call
            // instead of throwing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
