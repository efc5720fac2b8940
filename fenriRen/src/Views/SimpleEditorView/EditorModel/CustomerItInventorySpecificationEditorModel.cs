/*
 * Maps one specification entry of a customer IT inventory item, given as a list of XML elements,
 * to a Models.CustomerItInventorySpecification holding a name and a value. It uses the same three
 * BaseRecordModel overrides as the sibling editor models.
 */
using System.Collections.Generic;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    //************************************************************
    // KUNDEN-IT-INVENTAR-SPEZIFIKATION
    //************************************************************
    internal class CustomerItInventorySpecificationEditorModel : BaseRecordModel<Models.CustomerItInventorySpecification>
    {
        //************************************************************
        // Override
        //************************************************************
        protected override string ObjectId
        {
            // Fixed identifier of this object kind, distinct from the values of the sibling
            // models.
            get { return "2d37ae92-2da3-42b8-bb01-baa094a8871c"; }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override string[] LoadingFieldIds
        {
            get
            {
                // Only two ids. The name comes from a compound id whose first segment, 98789fe0-…,
                // is neither listed nor read on its own. The value comes from a plain id.
                return new string[]
                {
                    "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c",
                    "ff88dd55-9f18-4b79-b0ac-4c6126804695"
                };
            }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override Models.CustomerItInventorySpecification ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields a new, empty specification rather than null.
            if (record == null)
                return new Models.CustomerItInventorySpecification();

            // Both reads use the untyped overload, with no conversion.
            return new Models.CustomerItInventorySpecification()
            {
                SpecificationName = GetRecordValue(record, "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c"),
                Value = GetRecordValue(record, "ff88dd55-9f18-4b79-b0ac-4c6126804695")
            };
        }
    }
}
