/*
 * Wraps frequent WebService reads for billing conditions, time increments, field lookups and
 * documents around one shared client. Most methods call Client.LoadRecord with an object id, a
 * list of field ids and a record id, then read the returned values by position. The order of field
 * ids therefore decides the order of results. Missing client ids fall back to the stored
 * "clientId" preference. Error handling differs per method: some show an alert, some return null,
 * the lookup methods rethrow, and LoadDocument also drives a loading popup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using fenriRen.Extensions;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    /// <summary>
    /// Helper class for frequently used service calls
    /// </summary>
    public static class ServiceHelper
    {
        /// <summary>
        /// Web service client connect to TALRARA WebService.
        /// </summary>
        private static readonly WebServiceClient Client = new WebServiceClient();

        #region CEF

        /// <summary>
        /// Determines the service billing condition of a client.
        /// </summary>
        /// <param name="clientId">Id of the client the billing condition is wanted.</param>
        /// <returns>A string array. First row contains the wage rate, second row contains the provision.</returns>
        public static async Task<string[]> GetServiceBillingConditionIdFromClient(
            string clientId = null)
        {
            try
            {
                // Null and empty both fall back to the preference, whose default is an empty
                // string.
                if (string.IsNullOrEmpty(clientId))
                {
                    clientId = PreferenceHelper.GetValue("clientId", "");
                }

                // Results are read by position in the order of this field list. The second entry
                // is the first field id joined by a dot with another id.
                var result = await Client.LoadRecord("bcc7e5cd-2f1d-4460-8eb2-5d073aaaa67d",
                    new[] {"b77aca47-e2e5-4eed-966c-7f65457c683b", "b77aca47-e2e5-4eed-966c-7f65457c683b.781881e8-3c1f-4d6e-972e-ba4562b8a33e"},
                    clientId);
                if (result != null && result.Count > 0)
                {
                    return new[] { result[0].Value, result[1].Value };
                }
                
                return null;
            }
            catch (Exception ex)
            {
                // Any exception is shown as an alert on the current main page. The caller then
                // receives null, just as when nothing was found.
                await Application.Current.MainPage.DisplayAlert("Systemfehler", ex.Message, "OK");
                return null;
            }
        }

        /// <summary>
        /// Determines the time increment value of a service billing condition or the client linked to it
        /// </summary>
        /// <param name="billingCondition">Billing condition from which the time increment is needed. May be null or empty if
        /// the time increment should be taken out of the client.</param>
        /// <param name="clientId">Client from which lthe time increment is needed. May be null or empty if
        /// the time increment should be taken out of the billing condition itself</param>
        /// <returns>The time increment value. Null when nothing is found.</returns>
        public static async Task<string> GetServiceTimeIncrement(string billingCondition = null, string clientId = null)
        {
            try
            {
                // The billing condition wins only when its field holds a non-empty value. For
                // example, billingCondition set but its field "" falls through to the client's
                // value.
                if (!string.IsNullOrEmpty(billingCondition))
                {
                    var result = await Client.LoadRecord("97bcf1c1-53bb-465a-b3db-25bb2317d728",
                        new[] {"159de155-106c-4d65-9155-129e1ecd3d16"}, billingCondition);
                    if (result != null && result.Count > 0 && !string.IsNullOrEmpty(result[0].Value))
                    {
                        return result[0].Value;
                    }
                }

                if (string.IsNullOrEmpty(clientId))
                {
                    clientId = PreferenceHelper.GetValue("clientId", "");
                }

                // Unlike the billing condition branch, an empty value here is returned as it is
                // rather than treated as missing.
                var result2 = await Client.LoadRecord("bcc7e5cd-2f1d-4460-8eb2-5d073aaaa67d",
                    new[] {"bb71a2ea-e430-4b5c-9fe8-6bf8e19f8657"}, clientId);
                if (result2 != null && result2.Count > 0)
                {
                    return result2[0].Value;
                }
                
                return null;
            }
            catch (Exception)
            {
                // Errors are swallowed silently, so a null result cannot tell a failure from
                // nothing found.
                return null;
            }
        }

        /// <summary>
        /// Looks up a field value on a record by a specific object id and record id
        /// </summary>
        /// <param name="objectId">Object id that contains the field (mandatory)</param>
        /// <param name="fieldId">Field id that contains the needed value (mandatory)</param>
        /// <param name="recordId">Id of the record to be looked up (mandatory)</param>
        /// <returns></returns>
        public static async Task<string> LookupFieldValue(string objectId, string fieldId, string recordId)
        {
            try
            {
                // A single field id is sent, so index 0 is the only value expected.
                var result = await Client.LoadRecord(objectId, new[] { fieldId }, recordId);
                if (result != null && result.Count > 0)
                {
                    return result[0].Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new exception built through AddException from the
                // caught one. Callers such as RecordFilterHelper therefore see an exception, not a
                // null.
                throw new Exception().AddException(ex);
            }
        }

        /// <summary>
        /// Looks up two field values on a record by a specific object id and record id
        /// </summary>
        /// <param name="objectId">Object id that contains the field (mandatory)</param>
        /// <param name="fieldIds">Field ids that contains the needed values (mandatory)</param>
        /// <param name="recordId">Id of the record to be looked up (mandatory)</param>
        /// <returns></returns>
        public static async Task<string[]> LookupFieldValue2(string objectId, string[] fieldIds, string recordId)
        {
            try
            {
                var result = await Client.LoadRecord(objectId, fieldIds, recordId);
                if (result != null && result.Count > 0)
                {
                    // Exactly the first two values are returned whatever the length of fieldIds.
                    // With no result the caller gets two empty strings, not null.
                    return new[]{ result[0].Value, result[1].Value };
                }
                return new[] { "", "" };
            }
            catch (Exception ex)
            {
                throw new Exception().AddException(ex);
            }
        }

        /// <summary>
        /// Looks up the desired field values on a record by a specific object id and record id
        /// </summary>
        /// <param name="objectId">Object id that contains the field (mandatory)</param>
        /// <param name="fieldIds">Field ids that contains the needed values (mandatory)</param>
        /// <param name="recordId">Id of the record to be looked up (mandatory)</param>
        /// <returns></returns>
        public static async Task<string[]> LookupFieldValue3(string objectId, string[] fieldIds, string recordId)
        {
            try
            {
                var result = await Client.LoadRecord(objectId, fieldIds, recordId);
                // Values are taken only when the service returns one per requested field, in
                // order.
                if (result != null && result.Count > 0 && result.Count == fieldIds.Length)
                {
                    List<string> results = new List<string>();
                    foreach (var res in result)
                    {
                        results.Add(res.Value);
                    }

                    return results.ToArray();
                }

                // Otherwise the result is padded with empty strings to the requested length. For
                // example, three field ids with only two values returned give three empty strings.
                var resultList = new List<string>();
                for(int i = 0; i < fieldIds.Length; i++)
                {
                    resultList.Add("");
                }

                return resultList.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception().AddException(ex);
            }
        }

        /// <summary>
        /// Determines the correct service billing condition by time.
        /// </summary>
        /// <param name="billingConditionId">Currently active billing condition.</param>
        /// <param name="begin">Time when service was started.</param>
        /// <returns>BillingConditionId of the correct billing condition.</returns>
        public static async Task<string> DetermineServiceBillingConditionWageRateByTime(string billingConditionId,
            DateTime begin)
        {
            // One query looks for an exception rule of the billing condition that covers the start
            // time. The day name from DayOfWeek, e.g. "Monday", must be contained in one field.
            // The time of day, e.g. 14:30 giving "14:30:00", is compared with IsLessThan on one
            // field and IsGreaterThan on another.
            var items = await new ServiceBillingConditionExceptionModel().GetItems(
                ConnectionHelper.GetFilters(
                    new[]
                    {
                                    "43cd5737-9957-4384-b45d-bb25fc740c1a",
                                    "edf7070e-73d1-44b8-8e5f-07b6c11ac450",
                                    "a2ef509c-c6b5-4b07-ae04-37a036c059e7",
                                    "a5f06707-4418-4795-a3ef-82bc38c017dd"
                    },
                    new[]
                    {
                                    FilterComparisonOperator.Equals, FilterComparisonOperator.Contains, FilterComparisonOperator.IsLessThan, FilterComparisonOperator.IsGreaterThan
                    },
                    new[]
                    {
                        billingConditionId, begin.DayOfWeek.ToString(), begin.TimeOfDay.ToString(), begin.TimeOfDay.ToString()
                    }), null, 1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

            if (items != null && items.Count > 0)
            {
                // Only the first matching rule counts, and its ConditionId replaces the passed
                // condition.
                return items[0].ConditionId;
            }
            else
            {
                // Without a matching rule, the value comes from a field of the billing condition
                // record itself, on the same object that GetServiceTimeIncrement reads.
                var result = await Client.LoadRecord("97bcf1c1-53bb-465a-b3db-25bb2317d728",
                    new[] { "6fc63df5-f9a4-4d9b-b257-3dc76e9d7527" }, billingConditionId);
                return result[0].Value;
            }
        }

        /// <summary>
        /// Loads a document.
        /// </summary>
        /// <param name="recordId">Id of the document.</param>
        /// <returns>A string array. First row contains the file data, second row contains the file extension.</returns>
        public static async Task<string[]> LoadDocument(string recordId)
        {
            try
            {
                // The first field is parsed as an integer length and the second is the file
                // extension. The file data itself is fetched only afterwards, so the popup can
                // show the size before the download.
                var result = await LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new[] { "661b7c2d-d7c6-4bee-b362-58d34db154ba", "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a" }, recordId);
                var dataLength = System.Convert.ToInt32(result[0]);
                var fileExtension = result[1];

                //Notify user
                await Application.Current.MainPage.Navigation.PushPopupAsync(
                new EditElements.EditPopupPage($"Dokument wird geladen\n{GeneralHelper.GetCorrectBytes(dataLength, result[0].Length)}"));

                // The data field is loaded with its own call, and a null from it is returned in
                // place of the data.
                var subResult = await LookupFieldValue("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", "efdc06d0-44ab-469f-b8e4-f6574b70b1cc", recordId);
                return new[] { subResult, fileExtension };
            }
            catch(Exception ex)
            {
                // If ThrowException returns, the caller gets two empty strings.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                return new[] { "", "" };
            }
            finally
            {
                // The popup is popped in every case, on success and on error, since finally runs
                // after both.
                await Application.Current.MainPage.Navigation.PopPopupAsync();
            }
        }
        #endregion
    }
}
