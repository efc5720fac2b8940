/*
 * Maps association records into Models.Association objects for BaseModel. It supplies the
 * AssociationsBo object id and the six field ids to load. It also converts one record, given as a
 * list of XElement, by reading each of those six fields with the inherited GetRecordValue.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.ViewModels;

namespace fenriRen.Associations
{
    class AssociationModel : BaseModel<Models.Association>
    {
        protected override string ObjectId => BusinessObjects.AssociationsBo.ObjectId;

        /// <summary>
        /// Description and Id from AssociationsBo are left out, so this converter never sets them.
        /// Each read of this property builds a new array.
        /// </summary>
        protected override string[] LoadingFieldIds =>
            new[]
            {
                BusinessObjects.AssociationsBo.AssociatedRecordUid,
                BusinessObjects.AssociationsBo.GenerationRecordUid,
                BusinessObjects.AssociationsBo.OriginRecordUid,
                BusinessObjects.AssociationsBo.Direction,
                BusinessObjects.AssociationsBo.AssociationType,
                BusinessObjects.AssociationsBo.ContraryAssociationId,
            };

        protected override Models.Association ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item rather than an Association with empty fields.
            if (record == null)
            {
                return null;
            }

            return new Models.Association()
            {
                AssociatedRecordUid = GetRecordValue(record, BusinessObjects.AssociationsBo.AssociatedRecordUid),
                GenerationRecordUid = GetRecordValue(record, BusinessObjects.AssociationsBo.GenerationRecordUid),
                OriginRecordUid = GetRecordValue(record, BusinessObjects.AssociationsBo.OriginRecordUid),
                Direction = GetRecordValue(record, BusinessObjects.AssociationsBo.Direction),
                AssociationType = GetRecordValue(record, BusinessObjects.AssociationsBo.AssociationType),
                ContraryAssociationId = GetRecordValue(record, BusinessObjects.AssociationsBo.ContraryAssociationId),
            };
        }
    }
}
