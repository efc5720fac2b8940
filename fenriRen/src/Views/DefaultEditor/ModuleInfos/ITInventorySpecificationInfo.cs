/*
 * Describes the IT inventory specification editor as a ModuleInfo with one group holding two
 * fields: a Spezifikation lookup and a Wert text field.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    internal class ITInventorySpecificationInfo : BaseInfo
    {
        /// <summary>
        /// The Spezifikation id is two GUIDs joined by a dot, unlike the single GUID that every
        /// other field id in these descriptions uses.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo()
        {
            ObjectId = "2d37ae92-2da3-42b8-bb01-baa094a8871c",
            ModuleGroupInfos = new ModuleGroupInfo[]
            {
                new ModuleGroupInfo("Hauptdaten", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c", "Spezifikation", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("ff88dd55-9f18-4b79-b0ac-4c6126804695", "Wert", FieldDataType.Text, false)
                })
            }
        };
    }
}
