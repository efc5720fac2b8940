namespace fenriRen.Models
{
    /// <summary>
    /// Jede Klasse erstellt freundlicherweise nur einen einzigen Filterparameter.
    /// Somit gibt es hier eine andere logisch sinnvolle Klasse.
    /// </summary>
    public class MyRecordFilter : WebService.WebServiceModels.RecordFilter
    {
        private WebService.WebServiceModels.RecordFilterItem item;

        /// <summary>
        /// Write-only; the first setter call creates the item with Equals as operator and makes it
        /// the filter's only item.
        /// </summary>
        public string LinkedBusinessObjectFieldOid
        {
            set
            {
                // Set function because the object must exists before setting the property.
                if (this.item == null)
                {
                    // The other setter fills ComparisonValue later, so either order gives one
                    // complete item.
                    this.item = new WebService.WebServiceModels.RecordFilterItem
                    {
                        Field = value,
                        ComparisonOperator = WebService.WebServiceModels.FilterComparisonOperator.Equals
                    };
                    this.Items = new[] { this.item };
                }
                else
                {
                    this.item.Field = value;
                }
            }
        }

        /// <summary>
        /// Write-only counterpart of LinkedBusinessObjectFieldOid sharing the same item.
        /// </summary>
        public string Value
        {
            set
            {
                // Set function because the object must exists before setting the property.
                if (this.item == null)
                {
                    this.item = new WebService.WebServiceModels.RecordFilterItem
                    {
                        ComparisonValue = value,
                        ComparisonOperator = WebService.WebServiceModels.FilterComparisonOperator.Equals
                    };
                    this.Items = new[] { this.item };
                }
                else
                {
                    this.item.ComparisonValue = value;
                }
            }
        }
    }
}
