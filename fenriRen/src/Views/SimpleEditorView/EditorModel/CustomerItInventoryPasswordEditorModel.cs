/*
 * Maps one customer IT inventory password record, a list of XML elements, to a
 * Models.CustomerItInventoryPassword through the same three BaseRecordModel overrides as the
 * sibling editor models. It reads four plain field ids, with no compound ids and no derived names.
 */
using System.Collections.Generic;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    //************************************************************
    // KUNDEN-IT-INVENTAR-KENNWORT
    //************************************************************
    internal class CustomerItInventoryPasswordEditorModel : BaseRecordModel<Models.CustomerItInventoryPassword>
    {
        //************************************************************
        // Override
        //************************************************************
        protected override string ObjectId
        {
            // Fixed identifier of this object kind, distinct from the values of the sibling
            // models.
            get { return "eb4984fa-e4f3-47dd-bb41-e7469fe2ceeb"; }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override string[] LoadingFieldIds
        {
            get
            {
                // Exactly the four ids read below, in the same order, built anew on each access.
                return new string[]
                {
                    "7050c210-e7e4-488d-85f3-75cc65d7ad87",
                    "419c04e9-693d-49d5-93f4-9c7bda9b2b38",
                    "bfa5dcec-de23-4f2f-8dfc-8317056e0abb",
                    "1e64c609-4f75-43c2-8d47-d25e14fd5033"
                };
            }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override Models.CustomerItInventoryPassword ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields a new, empty item instead of null.
            if (record == null)
                return new Models.CustomerItInventoryPassword();

            // All four properties use the untyped read, so no value is converted on the way in.
            return new Models.CustomerItInventoryPassword()
            {
                Name = GetRecordValue(record, "7050c210-e7e4-488d-85f3-75cc65d7ad87"),
                UserName = GetRecordValue(record, "419c04e9-693d-49d5-93f4-9c7bda9b2b38"),
                Password = GetRecordValue(record, "bfa5dcec-de23-4f2f-8dfc-8317056e0abb"),
                Comment = GetRecordValue(record, "1e64c609-4f75-43c2-8d47-d25e14fd5033")
            };
        }
    }
}
