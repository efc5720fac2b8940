/*
 * Carries six permission flags saying which actions are allowed. Each flag is a private field
 * behind a property whose getter and setter do nothing else.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;
using fenriRen.Enums;

namespace fenriRen.Models
{
    internal class AvailableFunction
    {
        /// <summary>
        /// The fields start as false, so an instance made with new denies every action until a
        /// caller sets the flags it wants to grant.
        /// </summary>
        private bool allowView;
        private bool allowCreateNew;
        private bool allowEdit;
        private bool allowDelete;
        private bool allowChangeSorting;
        private bool allowArchiving;

        public bool AllowView
        {
            get
            {
                return allowView;
            }
            set
            {
                allowView = value;

            }
        }

        public bool AllowCreateNew
        {
            get
            {
                return allowCreateNew;
            }
            set
            {
                allowCreateNew = value;

            }
        }

        public bool AllowEdit
        {
            get
            {
                return allowEdit;
            }
            set
            {
                allowEdit = value;

            }
        }

        public bool AllowDelete
        {
            get
            {
                return allowDelete;
            }
            set
            {
                allowDelete = value;

            }
        }

        /// <summary>
        /// The flags are independent: nothing here ties AllowChangeSorting to AllowEdit or to any
        /// other flag, so each one must be set on its own.
        /// </summary>
        public bool AllowChangeSorting
        {
            get
            {
                return allowChangeSorting;
            }
            set
            {
                allowChangeSorting = value;

            }
        }

        public bool AllowArchiving
        {
            get
            {
                return allowArchiving;
            }
            set
            {
                allowArchiving = value;

            }
        }
    }
}
