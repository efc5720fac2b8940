/*
 * Leaf tier of the three-level version history tree below VersionDate and VersionCategory. It
 * carries an image, a display value, and text fields for title, content, date, version, category,
 * type and licence.
 */
using System;

namespace fenriRen.Views.SettingViews
{
    public class VersionTicket
    {
        public string TypeImage { get; set; }

        public string DisplayValue { get; set; }

        /// <summary>
        /// Plain backing fields: the matching properties store and return values unchanged, with no
        /// validation or change notification.
        /// </summary>
        private string title;
        private string content;
        private string date;
        private string version;
        private string category;
        private string type;
        private string licence;

        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
            }
        }

        public string Content
        {
            get
            {
                return this.content;
            }

            set
            {
                this.content = value;
            }
        }

        public string Date
        {
            get
            {
                return this.date;
            }

            set
            {
                this.date = value;
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
            }
        }

        public string Category
        {
            get
            {
                return this.category;
            }

            set
            {
                this.category = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }

        public string Licence
        {
            get
            {
                return this.licence;
            }

            set
            {
                this.licence = value;
            }
        }

        /// <summary>
        /// A public field that starts true, like IsFirstLevel and IsSecondLevel on the other tiers.
        /// Each tier type thus carries its own fixed level flag.
        /// </summary>
        public bool IsThirdLevel = true;
    }
}
