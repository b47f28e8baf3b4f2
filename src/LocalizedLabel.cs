/*
 * Holds a text string paired with an integer locale identifier, and exposes the attribute names
 * Text, Title, Description and LCID as public constants.
 */
namespace SitemapHelper
{
    public class LocalizedLabel
    {
        private string _text;
        private int _lcid;

        public string Text { get { return _text; } set { _text = value; } }
        public int Lcid { get { return _lcid; } set { _lcid = value; } }

        public static readonly string TextAttribute = "Text";
        public static readonly string TitleAttribute = "Title";
        public static readonly string DescAttribute = "Description";
        public static readonly string LcidAttribute = "LCID";

        /// <summary>
        /// Leaves Text null and Lcid zero until the properties are set.
        /// </summary>
        public LocalizedLabel()
        {
        }
    }
}
