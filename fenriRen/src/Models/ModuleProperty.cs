/*
 * Holds a module's caption variant and icon image variant as two string properties that are read
 * and written directly, with no validation.
 */
namespace fenriRen.Models
{
    class ModuleProperty
    {
        private string moduleCaptionVariant;
        private string moduleIconImageVariant;
        public string ModuleCaptionVariant
        {
            get
            {
                return moduleCaptionVariant;
            }
            set
            {
                // String equality is by value, so assigning an equal string, or null over null,
                // leaves the field as it was.
                if (moduleCaptionVariant != value)
                {
                    moduleCaptionVariant = value;
                }
            }
        }

        public string ModuleIconImageVariant
        {
            get
            {
                return moduleIconImageVariant;
            }
            set
            {
                if (moduleIconImageVariant != value)
                {
                    moduleIconImageVariant = value;
                }
            }
        }
    }
}
