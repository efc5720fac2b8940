/*
 * Describes the editor layout of one record type as data only: an object id and two captioned
 * groups of typed fields. The "Hauptdaten" group holds a selection list and a date, and the
 * "Ausgleichsangaben" group holds nine settlement fields. Nothing is computed here. The override
 * of BaseInfo's ModuleInfo property builds the whole tree when it is read, and callers take the
 * groups and fields from the returned object.
 */
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Adds no state of its own. Its only member overrides the ModuleInfo property inherited from
    /// BaseInfo.
    /// </summary>
    internal class BillBookEntriesPaymentInfo : BaseInfo
    {
        public override ModuleInfo ModuleInfo
        {
            get
            {
                // A new ModuleInfo, with new group and field arrays, is allocated on every read,
                // so a caller that changes the returned object does not affect what the next read
                // returns. Eight of the nine settlement fields are Float with Unit "EUR" and no
                // Decimals set, and the single Boolean field carries no unit.
                return new ModuleInfo
                {
                    ObjectId = "1b548d9f-b982-456b-9160-96a2aa8a71bf",
                    ModuleGroupInfos = new ModuleGroupInfo[]
                    {
                        new ModuleGroupInfo
                        (
                            "Hauptdaten",
                            new ModuleFieldInfo[]
                            {
                                new ModuleFieldInfo("b30773be-0b2b-43ca-9f67-18a7cd4d9232", "Zahlungsrichtung", FieldDataType.SelectionList),
                                new ModuleFieldInfo("442d5963-d0aa-45a7-a315-0f021b50d71e", "Datum", FieldDataType.Date)
                            }
                        ),
                        new ModuleGroupInfo
                        (
                            "Ausgleichsangaben",
                            new ModuleFieldInfo[]
                            {
                                new ModuleFieldInfo("e36f09e5-800a-4a29-b86b-c6a1d748658f", "Offener Betrag", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("e3bf11e7-82ee-4a8b-9d42-d6f02bd2e15c", "Ausgleichsbetrag", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("b6f6fda8-e552-4856-9399-077b60fc189f", "Skontobetrag", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("8e810f24-4f14-42b8-bfe3-46a88550183a", "Minderung", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("a22ab1c1-9ef0-4b59-9323-bbb4a0f91c29", "Mehrung", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("79235db8-007a-4567-a1e5-1c5f66cec163", "Zahlbetrag", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("833ccaf9-518e-4c12-8c4d-6119e8ba5d76", "Verbleibender offener Betrag", FieldDataType.Float) { Unit = "EUR" },
                                new ModuleFieldInfo("58518a60-93b2-4947-b67e-0ba5a0d24bb2", "Enthalten in Sammelzahlung", FieldDataType.Boolean),
                                new ModuleFieldInfo("534f5093-0da5-470c-9055-6aeabfe76523", "Sammelzahlbetrag", FieldDataType.Float) { Unit = "EUR" }
                            }
                        )
                    }
                };
            }
        }
    }
}
