/*
 * Converts records of the appointment object id, the same one AppointmentModel uses, into
 * Appointment items with only Id set. It lists only the Id field id to load, and a null record
 * gives null.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    public class AppointmentIdModel : BaseModel<Appointment>
    {
        protected override string ObjectId
        {
            get { return "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "30a3751e-ee60-4bcf-88c0-ee036d1ac781", //Id
                };
            }
        }

        protected override Appointment ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            Appointment item = new Appointment
            {
                Id = GetRecordValue(record, "30a3751e-ee60-4bcf-88c0-ee036d1ac781"),
            };


            return item;
        }
    }

}
