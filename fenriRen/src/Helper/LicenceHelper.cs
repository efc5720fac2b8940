using fenriRen.WebService.WebServiceModels;
using System.Collections.Generic;
using System.Linq;

namespace fenriRen.Helper
{
    public static class LicenceHelper
    {
        ///<summary>Prüft die Freischaltung eines Moduls</summary>
        ///<param name="licences">Von Webservice gelieferte Modulinfos</param>
        ///<param name="moduleLicence">Nummer des angefragten Moduls</param>
        ///<returns>True wenn das angefragte Modul freigeschaltet ist, andernfalls false</returns>
        public static bool GetModuleIsLicenced(AvailableLicences[] licences, int moduleLicence)
        {
            // Collects the module numbers from all licences returned by the web service. licences
            // must not be null, or the foreach throws.
            List<int> allLicences = new List<int>();
            foreach (AvailableLicences licence in licences)
            {
                allLicences.Add(licence.Int);
            }
            // FirstOrDefault returns 0 when no entry matches. Duplicate numbers in the list do not
            // change the result.
            int foundLicence = allLicences.Where(l => l == moduleLicence).FirstOrDefault();

            if (foundLicence == moduleLicence)
                return true;

            return false;
        }
    }
}
