/*
 * Loads external order positions with only Id filled. It uses the same object id and the same Id
 * field as ExternalOrdersPositionModel, so every other property of each ExternalOrdersPosition
 * keeps its default value.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ExternalOrdersPositonModel for all external order positions. 
    /// </summary>
    internal class ExternalOrdersPositionsIdModel : BaseModel<ExternalOrdersPosition>
    {
        protected override string ObjectId => "ea21b8fc-443b-44c9-8607-2a09deeb082f";
        protected override string[] LoadingFieldIds => new [] { "cbcac745-35a1-4ed9-964b-12dada9f6175"};

        protected override ExternalOrdersPosition ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives a null item.
            if (record == null)
            {
                return null;
            }

            return new ExternalOrdersPosition
            {
                Id = GetRecordValue(record, "cbcac745-35a1-4ed9-964b-12dada9f6175")       
            };
        }
        
        
    }
}
