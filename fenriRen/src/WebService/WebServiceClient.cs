/*
 * Wraps a SOAP 1.2 web service for the mobile app. Each public method builds an operation element
 * in the web namespace, passes it to CreateSoap to wrap it in an envelope with WS-Addressing
 * headers, sends it through PostAsync, and then reads values out of the parsed XML reply. The
 * endpoint URL is built in the constructor from the "ipaddress" and "port" preferences and kept in
 * a static field that both PostAsync and CreateSoap read. All methods except GetApiVersion,
 * GetClientLocationsForLogin and LoginUser2 also read the "sessionId" preference; this class only
 * reads it and never writes it. Tabular replies become Table objects through
 * GetTableFromSoapResponse, and SOAP faults become exceptions that carry the fault text.
 */
using fenriRen.Extensions;
using fenriRen.Helper;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xamarin.Essentials;

namespace fenriRen.WebService
{
    /// <summary>
    /// Holds no per-instance state except the namespace objects. The endpoint lives in a static
    /// field, so every instance talks to the endpoint set by the most recently constructed client.
    /// </summary>
    public class WebServiceClient
    {
        /// <summary>
        /// Namespace of the operation elements and their parameters. Result elements such as
        /// GetApiVersionResult, LoginUser2Result and CountRecordsResult are looked up in it too.
        /// </summary>
        readonly XNamespace web = "http://webservices.cbs.talrara.de/";
        /// <summary>
        /// SOAP 1.2 envelope namespace. It is used to write Envelope, Header and Body and to find
        /// the Text element of a fault reply.
        /// </summary>
        readonly XNamespace soap = "http://www.w3.org/2003/05/soap-envelope";
        /// <summary>
        /// WS-Addressing namespace for the Action and To header elements that CreateSoap adds to
        /// every request.
        /// </summary>
        readonly XNamespace wsa = "http://www.w3.org/2005/08/addressing";
        /// <summary>
        /// Data-contract namespace used when reading reply fields such as Client, User or Value. It
        /// has the same URI as clas, so elements written with clas and read with b match each
        /// other.
        /// </summary>
        readonly XNamespace b = "http://schemas.webservices.cbs.talrara.de/classes";
        /// <summary>
        /// Serialization-array namespace used for the string items of fieldIds in requests and for
        /// the string elements LoadRecords and GetRecordDefaultValues return. It holds the same URI
        /// as c.
        /// </summary>
        readonly XNamespace arr = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
        /// <summary>
        /// Same URI as b. It is used when writing record field values, filter items and sorting
        /// items into requests.
        /// </summary>
        readonly XNamespace clas = "http://schemas.webservices.cbs.talrara.de/classes";
        /// <summary>
        /// Same URI as arr. It is used when reading the Fields and Values string lists of table
        /// replies.
        /// </summary>
        readonly XNamespace c = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

        /// <summary>
        /// Static and overwritten by every constructor call. PostAsync sends each request to this
        /// URL, and CreateSoap also writes it into the WS-Addressing To header.
        /// </summary>
        private static string webservice = "";

        public WebServiceClient()
        {
            // Only host and port come from preferences; the https scheme and the /WebService path
            // are fixed. The preferences are read once here, so later changes to them take effect
            // only in a newly constructed client.
            var ipAddress = Preferences.Get("ipaddress", string.Empty);
            var port = Preferences.Get("port", string.Empty);
            webservice = "https://" + ipAddress + ":" + port + "/WebService";
        }

        /// <summary>
        /// Sends a parameterless GetApiVersion request without a session id and returns the text of
        /// the first GetApiVersionResult element in the reply.
        /// </summary>
        public async Task<string> GetApiVersion()
        {
            try
            {
                XElement element = new XElement(web + "GetApiVersion");
                var result = XDocument.Parse(await PostAsync(CreateSoap(element, "GetApiVersion")));
                // First() throws InvalidOperationException when the reply has no such element. The
                // catch below rethrows that with its original type and stack trace.
                return result.Descendants(web + "GetApiVersionResult").ToList().First().Value;
            }
            catch (Exception ex)
            {
                // Only an exception with exactly this message is replaced by a German "server not
                // reachable" message. Any other exception is rethrown unchanged with throw.
                if (ex.Message == "Error: NameResolutionFailure")
                {
                    throw new Exception("talrara Server nicht erreichbar");
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Requests the client/location list without a session id and maps the reply into a Table
        /// of field names and record values.
        /// </summary>
        public async Task<Table> GetClientLocationsForLogin()
        {
            try
            {
                XElement element = new XElement(web + "GetClientLocationsForLogin");
                var response = await PostAsync(CreateSoap(element, "GetClientLocationsForLogin"));
                var result = XDocument.Parse(response);
                return GetTableFromSoapResponse(result);
            }
            catch (Exception ex)
            {
                // A NullReferenceException raised while sending or parsing becomes a German
                // connection message. Every other failure is wrapped through AddException.
                if (ex is NullReferenceException)
                {
                    throw new Exception("Verbindungsaufbau zum Server nicht möglich.");
                }

                // AddException is an extension from fenriRen.Extensions, and the exception it
                // returns is what callers receive.
                throw new Exception().AddException(ex);
            }
        }

        /// <summary>
        /// Logs a user in and returns the text of LoginUser2Result; the application name sent is
        /// fixed. A null clientId or locationId still produces an empty element rather than
        /// omitting it, because XElement ignores null content.
        /// </summary>
        public async Task<string> LoginUser2(string userName, string password, string clientId = null, string locationId = null)
        {
            try
            {
                XElement element = new XElement(web + "LoginUser2",
                    new XElement(web + "userName", userName),
                    new XElement(web + "password", password),
                    new XElement(web + "applicationName", "cBS Mobile Application"),
                    new XElement(web + "clientId", clientId),
                    new XElement(web + "locationId", locationId));

                // Parsing, sending and extraction all happen inside the try, so any failure ends
                // up in the catch below.
                var result = XDocument.Parse(await PostAsync(CreateSoap(element, "LoginUser2")));

                // The first LoginUser2Result anywhere in the reply is used. If it is missing,
                // First() throws and the call fails.
                return result.Descendants(web + "LoginUser2Result").ToList().First().Value;
            }
            catch (Exception ex)
            {
                // Like most methods here, only the message text survives. Callers get a plain
                // Exception without the original type, inner exception or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the stored session id to LogoutUser. The reply content is not read, and the stored
        /// "sessionId" preference is left unchanged.
        /// </summary>
        public async Task LogoutUser()
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "LogoutUser",
                     new XElement(web + "sessionId", sessionId));

                await PostAsync(CreateSoap(element, "LogoutUser"));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the session details and assembles one Session from the Client, General, Location,
        /// Permission and User parts of the reply. Id is the session id that was sent, not a value
        /// read from the reply.
        /// </summary>
        public async Task<Session> GetSessionInfo()
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "GetSessionInfo",
                     new XElement(web + "sessionId", sessionId));

                var result = XDocument.Parse(await PostAsync(CreateSoap(element, "GetSessionInfo")));

                // Each part takes the first matching element anywhere in the reply, so a missing
                // part makes First() throw and the whole call fails. Within a part, a missing
                // child gives null for strings and false for IsCustomer, since
                // Convert.ToBoolean(null) returns false. Text that Convert.ToBoolean cannot parse
                // throws instead.
                return new Session
                {
                    Client = result.Descendants(b + "Client")
                    .Select(s => new Client
                    {
                        DefaultEMailFontField = s.Element(b + "DefaultEMailFont")?.Value,
                        Id = s.Element(b + "Id")?.Value,
                        Name = s.Element(b + "Name")?.Value,
                    }).ToList().First(),
                    General = result.Descendants(b + "General")
                    .Select(s =>
                    {
                        // general and General refer to the same object. The licences set through
                        // General and the times set through general end up in one instance.
                        var general = new General();

                        General General = general;
                        var elementAvailableLicences = s.Element(b + "AvailableLicences");
                        XElement[] licenceElements;
                        // A missing AvailableLicences element passes null on and leaves
                        // AvailableLicences null. An element with no children gives an empty array
                        // instead.
                        if (elementAvailableLicences == null)
                        {
                            licenceElements = null;
                        }
                        else
                        {
                            licenceElements = elementAvailableLicences.Elements().ToArray();
                        }
                        General.AvailableLicences = GetAvailableLicences(licenceElements);

                        // Convert.ToDateTime(null) returns DateTime.MinValue, so a missing time
                        // element yields that value instead of an error. Text that is present but
                        // not a parsable date still throws.
                        general.LastActionTimeField = Convert.ToDateTime(s.Element(b + "LastActionTimeField")?.Value);
                        general.LastContactTimeField = Convert.ToDateTime(s.Element(b + "LastContactTime")?.Value);
                        general.LoginTimeField = Convert.ToDateTime(s.Element(b + "LoginTime")?.Value);

                        return general;
                    }).ToList().First(),
                    Location = result.Descendants(b + "Location")
                    .Select(s => new Location
                    {
                        Id = s.Element(b + "Id")?.Value,
                        Name = s.Element(b + "Name")?.Value
                    }).ToList().First(),
                    Id = sessionId,
                    Permission = result.Descendants(b + "Permission")
                    .Select(s =>
                    {
                        // The group id and name come from direct children of Permission. The
                        // object permissions come from the children of ObjectPermissions below.
                        var permission = new Permission
                        {
                            GroupIdField = s.Element(b + "GroupId")?.Value,
                            GroupNameField = s.Element(b + "GroupName")?.Value
                        };

                        Permission permission1 = permission;
                        var elementObjectPermissions = s.Element(b + "ObjectPermissions");
                        XElement[] elementArray1;
                        // As with licences, a missing ObjectPermissions element gives null, while
                        // an element with no children gives an empty array.
                        if (elementObjectPermissions == null)
                        {
                            elementArray1 = null;
                        }
                        else
                        {
                            elementArray1 = elementObjectPermissions.Elements().ToArray();
                        }
                        // permission1 is the same object as permission, so the array set here is
                        // part of the Permission returned next.
                        permission1.ObjectPermissionsField = GetOjectPermissions(elementArray1);

                        return permission;
                    }).ToList().First(),
                    User = result.Descendants(b + "User")
                    .Select(s => new User
                    {
                        CustomerContactId = s.Element(b + "CustomerContactId")?.Value,
                        CustomerId = s.Element(b + "CustomerId")?.Value,
                        EmployeeId = s.Element(b + "EmployeeId")?.Value,
                        FirstName = s.Element(b + "FirstName")?.Value,
                        Id = s.Element(b + "Id")?.Value,
                        IsCustomer = Convert.ToBoolean(s.Element(b + "IsCustomer")?.Value),
                        LastName = s.Element(b + "LastName")?.Value,
                        MessageInboxFolderId = s.Element(b + "MessageInboxFolderId")?.Value,
                        Name = s.Element(b + "Name")?.Value,
                    }).ToList().First()
                };
            }
            catch (Exception ex)
            {
                // Any parsing or First() failure above, and any transport failure, reaches here
                // and is reduced to its message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads five server values, each from the first matching element of the reply. A missing
        /// element makes First() throw. SolutionIsCustomized must be text Convert.ToBoolean
        /// accepts, such as "true" or "False".
        /// </summary>
        public async Task<ServerInfo> GetServerInfo()
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                // The session id is sent even though only server information is requested; the
                // preference is read afresh on each call.
                XElement element = new XElement(web + "GetServerInfo", new XElement(web + "sessionId", sessionId));
                var result = XDocument.Parse(await PostAsync(CreateSoap(element, "GetServerInfo")));

                return new ServerInfo
                {
                    SolutionIsCustomized = Convert.ToBoolean(result.Descendants(b + "SolutionIsCustomized").ToList().First().Value),
                    SolutionName = result.Descendants(b + "SolutionName").ToList().First().Value,
                    SolutionVersion = result.Descendants(b + "SolutionVersion").ToList().First().Value,
                    Version = result.Descendants(b + "Version").ToList().First().Value,
                    VersionDate = result.Descendants(b + "VersionDate").ToList().First().Value
                };
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates a record of the given object and returns the text of CreateRecordResult. Each
        /// WsFieldValue becomes a FieldValue element with Field and Value children, in argument
        /// order. With no arguments, params yields an empty array and FieldValues is sent empty.
        /// </summary>
        public async Task<string> CreateRecord(string objectId, params WsFieldValue[] fieldValue)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "CreateRecord",
                    new XElement(web + "sessionId", sessionId),
                    new XElement(web + "objectId", objectId),
                    new XElement(web + "record", new XElement(clas + "FieldValues", fieldValue.Select(a => new XElement(clas + "FieldValue",
                                                                                                          new XElement(clas + "Field", a.Field),
                                                                                                          new XElement(clas + "Value", a.Value))))));

                // The envelope's Action header ends in "/CreateRecord", matching the operation
                // element name.
                var xml = CreateSoap(element, "CreateRecord");

                // The reply is parsed only to read CreateRecordResult. A fault reply never gets
                // here, because PostAsync throws with the fault text.
                var result = XDocument.Parse(await PostAsync(xml));
                return result.Descendants(web + "CreateRecordResult").ToList().First().Value;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same FieldValues layout as CreateRecord plus the target recordId. fieldValue is
        /// not params here, so callers must pass an array. A null array makes Select throw, which
        /// surfaces as a plain Exception.
        /// </summary>
        public async Task UpdateRecord(string objectId, string recordId, WsFieldValue[] fieldValue)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "UpdateRecord",
                    new XElement(web + "sessionId", sessionId),
                    new XElement(web + "objectId", objectId),
                    new XElement(web + "recordId", recordId),
                    new XElement(web + "record", new XElement(clas + "FieldValues", fieldValue.Select(a => new XElement(clas + "FieldValue",
                                                                                                      new XElement(clas + "Field", a.Field),
                                                                                                      new XElement(clas + "Value", a.Value))))));

                var xml = CreateSoap(element, "UpdateRecord");

                // The reply is awaited but its content is ignored, so only a fault or a transport
                // error signals failure.
                await PostAsync(xml);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one record by object and record id. As with UpdateRecord, success is the absence
        /// of an exception.
        /// </summary>
        public async Task DeleteRecord(string objectId, string recordId)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "DeleteRecord",
                    new XElement(web + "sessionId", sessionId),
                    new XElement(web + "objectId", objectId),
                    new XElement(web + "recordId", recordId));

                var xml = CreateSoap(element, "DeleteRecord");

                await PostAsync(xml);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads one record's requested fields. Each field id goes out as an arr:string item. The
        /// result is every b:Value element of the reply in document order, left unparsed for the
        /// caller.
        /// </summary>
        public async Task<List<XElement>> LoadRecord(string objectId, string[] fieldIds, string recordId)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "LoadRecord",
                        new XElement(web + "sessionId", sessionId),
                        new XElement(web + "objectId", objectId),
                        new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                        new XElement(web + "recordId", recordId));

                var xml = CreateSoap(element, "LoadRecord");

                var response = await PostAsync(xml);
                var responseText = response;

                // For this one object id, the raw reply first goes through
                // WebServiceHelper.CheckResponse, and the text it returns is parsed instead.
                // Replies for all other objects are parsed as received.
                if (objectId == "e79c8ad2-25fd-43b6-bc34-b9180fe394ad")
                {
                    responseText = WebServiceHelper.CheckResponse(response);
                }

                var result = XDocument.Parse(responseText);

                // Values are matched by full name anywhere in the document, so nested b:Value
                // elements would also be included, in document order.
                return result.Descendants().Where(n => n.Name == b + "Value").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads a page of records and returns every arr:string element of the reply as one flat
        /// list, not grouped by record. Unlike LoadRecords2, each filter item is first expanded by
        /// SolutionHelper into zero or more RecordFilterItem objects.
        /// </summary>
        public async Task<List<XElement>> LoadRecords(string objectId, string[] fieldIds, RecordFilter filter, RecordSorting sorting, int limit, int offset, ArchiveFilterType archiveFilterType, ReadStateFilterType readStateFilterType, bool addReadStateColumn)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element;

                // Collects the expanded items. Its count, not the filter object itself, decides
                // below whether a filter element is sent.
                List<RecordFilterItem> recordFilterItems = new List<RecordFilterItem>();

                if (filter != null)
                {
                    foreach (var item in filter.Items)
                    {
                        // One filter item may yield several RecordFilterItems. A null or empty
                        // result adds nothing, so a filter whose items all expand to nothing is
                        // sent as no filter at all.
                        var items = SolutionHelper.GetRecordFilterItemsByFilterComparisionOperator(item.Field, item.ComparisonOperator, item.ComparisonValue);
                        if (items != null && items.Length > 0)
                        {
                            recordFilterItems.AddRange(items);
                        }
                    }
                }

                // Four branches choose which of filter and sorting appear in the request; all
                // other parameters are the same in every branch. For example, two expanded items
                // with sorting null take the second branch, and zero items with a sorting take the
                // third.
                if ((recordFilterItems.Count == 0) && (sorting == null))
                {
                    // Enum values are written as their names, and addReadStateColumn is written as
                    // "1" or "0" via Convert.ToInt32; true, for example, gives "1". limit and
                    // offset are written as plain integers.
                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }
                else if ((recordFilterItems.Count > 0) && (sorting == null))
                {
                    // Each expanded item becomes a RecordFilterItem element with Field,
                    // ComparisonOperator and ComparisonValue, in list order.
                    var recordFilterElementsList = new List<XElement>();

                    foreach (var rFilterItem in recordFilterItems)
                    {
                        recordFilterElementsList.Add(new XElement(clas + "RecordFilterItem",
                                                          new XElement(clas + "Field", rFilterItem.Field),
                                                          new XElement(clas + "ComparisonOperator", rFilterItem.ComparisonOperator),
                                                          new XElement(clas + "ComparisonValue", rFilterItem.ComparisonValue)));
                    }

                    // All item elements go into a single Items element, which is then nested under
                    // the filter parameter.
                    XElement items = new XElement(clas + "Items", recordFilterElementsList.ToArray());

                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "filter",
                                                    items),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }
                else if (recordFilterItems.Count == 0)
                {
                    // Only sorting.Items[0] is sent, so Items needs at least one entry; any
                    // further sorting items are not part of the request.
                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "sorting",
                                                    new XElement(clas + "Items",
                                                        new XElement(clas + "RecordSortingItem",
                                                            new XElement(clas + "Field", sorting.Items[0].Field),
                                                            new XElement(clas + "Direction", sorting.Items[0].Direction)))),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }
                else
                {
                    // With both filter and sorting present, the filter Items are built as in the
                    // filter-only branch and followed by the first sorting item.
                    var recordFilterElementsList = new List<XElement>();

                    foreach (var rFilterItem in recordFilterItems)
                    {
                        recordFilterElementsList.Add(new XElement(clas + "RecordFilterItem",
                                                          new XElement(clas + "Field", rFilterItem.Field),
                                                          new XElement(clas + "ComparisonOperator", rFilterItem.ComparisonOperator),
                                                          new XElement(clas + "ComparisonValue", rFilterItem.ComparisonValue)));
                    }

                    XElement items = new XElement(clas + "Items", recordFilterElementsList.ToArray());

                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "filter",
                                                    items),
                                                new XElement(web + "sorting",
                                                    new XElement(clas + "Items",
                                                        new XElement(clas + "RecordSortingItem",
                                                            new XElement(clas + "Field", sorting.Items[0].Field),
                                                            new XElement(clas + "Direction", sorting.Items[0].Direction)))),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }

                // All four branches use the same LoadRecords operation; only the element content
                // differs.
                var xml = CreateSoap(element, "LoadRecords");

                var response = await PostAsync(xml);
                var responseText = response;

                // Same special case as in LoadRecord: replies for this object id pass through
                // CheckResponse before parsing.
                if (objectId == "e79c8ad2-25fd-43b6-bc34-b9180fe394ad")
                {
                    responseText = WebServiceHelper.CheckResponse(response);
                }

                var result = XDocument.Parse(responseText);

                // The request's fieldIds also use arr:string, but only the reply is searched here.
                // The list mixes the strings of all records in reply order, and splitting them
                // into records is left to the caller.
                return result.Descendants().Where(n => n.Name == arr + "string").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the same LoadRecords request as LoadRecords, but sends filter items exactly as
        /// given without expansion. The reply is returned as a Table of field names and per-record
        /// values.
        /// </summary>
        public async Task<Table> LoadRecords2(string objectId, string[] fieldIds, RecordFilter filter, RecordSorting sorting, int limit, int offset, ArchiveFilterType archiveFilterType, ReadStateFilterType readStateFilterType, bool addReadStateColumn)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element;

                // The choice here is based on the filter object, not an item count. A non-null
                // filter whose Length is 0 still sends a filter element with an empty Items list.
                if (filter == null && sorting == null)
                {
                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }
                else if (filter != null && sorting == null)
                {
                    var recordFilterElementsList = new List<XElement>();

                    // The loop runs to filter.Length and indexes filter.Items, so Length must not
                    // exceed the number of items.
                    for (int i = 0; i < filter.Length; i++)
                    {
                        recordFilterElementsList.Add(new XElement(clas + "RecordFilterItem",
                                        new XElement(clas + "Field", filter.Items[i].Field),
                                        new XElement(clas + "ComparisonOperator", filter.Items[i].ComparisonOperator),
                                        new XElement(clas + "ComparisonValue", filter.Items[i].ComparisonValue)));
                    }

                    XElement items = new XElement(clas + "Items", recordFilterElementsList.ToArray());

                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "filter", items),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }
                else if (filter == null)
                {
                    // Sorting without a filter. As in LoadRecords, only the first sorting item is
                    // sent.
                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "sorting",
                                                    new XElement(clas + "Items",
                                                        new XElement(clas + "RecordSortingItem",
                                                            new XElement(clas + "Field", sorting.Items[0].Field),
                                                            new XElement(clas + "Direction", sorting.Items[0].Direction)))),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }
                else
                {
                    // Filter and sorting together: the filter items are copied one to one and
                    // followed by the first sorting item.
                    var recordFilterElementsList = new List<XElement>();

                    for (int i = 0; i < filter.Length; i++)
                    {
                        recordFilterElementsList.Add(new XElement(clas + "RecordFilterItem",
                                        new XElement(clas + "Field", filter.Items[i].Field),
                                        new XElement(clas + "ComparisonOperator", filter.Items[i].ComparisonOperator),
                                        new XElement(clas + "ComparisonValue", filter.Items[i].ComparisonValue)));
                    }

                    XElement items = new XElement(clas + "Items", recordFilterElementsList.ToArray());

                    element = new XElement(web + "LoadRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "fieldIds", fieldIds.Select(a => new XElement(arr + "string", a))),
                                                new XElement(web + "filter",
                                                    items),
                                                new XElement(web + "sorting",
                                                    new XElement(clas + "Items",
                                                        new XElement(clas + "RecordSortingItem",
                                                            new XElement(clas + "Field", sorting.Items[0].Field),
                                                            new XElement(clas + "Direction", sorting.Items[0].Direction)))),
                                                new XElement(web + "limit", limit),
                                                new XElement(web + "offset", offset),
                                                new XElement(web + "archiveFilterType", archiveFilterType),
                                                new XElement(web + "readStateFilterType", readStateFilterType),
                                                new XElement(web + "addReadStateColumn", Convert.ToInt32(addReadStateColumn).ToString()));
                }

                // The request is still named LoadRecords; only the reply handling below differs
                // from LoadRecords.
                var xml = CreateSoap(element, "LoadRecords");

                var response = await PostAsync(xml);
                var responseText = response;

                // Same object-specific CheckResponse step as in LoadRecord and LoadRecords.
                if (objectId == "e79c8ad2-25fd-43b6-bc34-b9180fe394ad")
                {
                    responseText = WebServiceHelper.CheckResponse(response);
                }

                var result = XDocument.Parse(responseText);

                // Unlike LoadRecords, the strings are grouped: field names come from Fields and
                // each record's values come from its own Values element.
                return GetTableFromSoapResponse(result);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counts an object's records, optionally filtered. The archive filter defaults to
        /// ArchiveFilterType.OnlyCurrent, and no sorting or paging is sent.
        /// </summary>
        public async Task<int> CountRecords(string objectId, RecordFilter filter = null, ArchiveFilterType archiveFilterType = ArchiveFilterType.OnlyCurrent)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element;

                if (filter == null)
                {
                    element = new XElement(web + "CountRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "archiveFilterType", archiveFilterType));
                }
                else
                {
                    var recordFilterElementsList = new List<XElement>();

                    // Filter items are copied as in LoadRecords2, without SolutionHelper
                    // expansion, and the same Length-versus-Items rule applies.
                    for (int i = 0; i < filter.Length; i++)
                    {
                        recordFilterElementsList.Add(new XElement(clas + "RecordFilterItem",
                                        new XElement(clas + "Field", filter.Items[i].Field),
                                        new XElement(clas + "ComparisonOperator", filter.Items[i].ComparisonOperator),
                                        new XElement(clas + "ComparisonValue", filter.Items[i].ComparisonValue)));
                    }

                    XElement items = new XElement(clas + "Items", recordFilterElementsList.ToArray());

                    element = new XElement(web + "CountRecords",
                                                new XElement(web + "sessionId", sessionId),
                                                new XElement(web + "objectId", objectId),
                                                new XElement(web + "filter", items),
                                                new XElement(web + "archiveFilterType", archiveFilterType));
                }

                var xml = CreateSoap(element, "CountRecords");

                var result = XDocument.Parse(await PostAsync(xml));
                // The first CountRecordsResult anywhere in the reply supplies the count.
                var xmlResult = result.Descendants(web + "CountRecordsResult").ToList().First().Value;
                // Parses the result text as an int; "42", for example, gives 42. Non-numeric text
                // throws FormatException, which the catch turns into a plain Exception.
                return Convert.ToInt32(xmlResult);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets the read flag of one record. isRead goes out as "1" or "0", and the reply is
        /// ignored.
        /// </summary>
        public async Task SetRecordReadState(string objectId, string recordId, bool isRead)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "SetRecordReadState",
                    new XElement(web + "sessionId", sessionId),
                    new XElement(web + "objectId", objectId),
                    new XElement(web + "recordId", recordId),
                    new XElement(web + "isRead", Convert.ToInt32(isRead).ToString()));

                var xml = CreateSoap(element, "SetRecordReadState");

                await PostAsync(xml);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets the archive flag of one record. isArchived is written as "1" or "0", and only a
        /// fault or transport error signals failure.
        /// </summary>
        public async Task SetRecordArchiveState(string objectId, string recordId, bool isArchived)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "SetRecordArchiveState",
                    new XElement(web + "sessionId", sessionId),
                    new XElement(web + "objectId", objectId),
                    new XElement(web + "recordId", recordId),
                    new XElement(web + "isArchived", Convert.ToInt32(isArchived).ToString()));

                var xml = CreateSoap(element, "SetRecordArchiveState");

                await PostAsync(xml);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Requests default values with only the session id and object id, and returns every
        /// arr:string element of the reply in document order.
        /// </summary>
        public async Task<List<XElement>> GetRecordDefaultValues(string objectId, string splittingId)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "GetRecordDefaultValues",
                        new XElement(web + "sessionId", sessionId),
                        new XElement(web + "objectId", objectId));

                var xml = CreateSoap(element, "GetRecordDefaultValues");

                var result = XDocument.Parse(await PostAsync(xml));

                return result.Descendants().Where(n => n.Name == arr + "string").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Requests unread counts grouped by one field and maps the reply into a Table using the
        /// same walk as GetTableFromSoapResponse. Its catch rethrows with throw, so here callers
        /// see the original exception type.
        /// </summary>
        public async Task<Table> GetGroupedUnreadRecordCount(string objectId, string groupingObjectFieldId)
        {
            try
            {
                var sessionId = Preferences.Get("sessionId", string.Empty);

                XElement element = new XElement(web + "GetGroupedUnreadRecordCount",
                        new XElement(web + "sessionId", sessionId),
                        new XElement(web + "objectId", objectId),
                        new XElement(web + "groupingObjectFieldId", groupingObjectFieldId));

                var xml = CreateSoap(element, "GetGroupedUnreadRecordCount");

                var result = XDocument.Parse(await PostAsync(xml));

                List<string> fieldsList = new List<string>();

                // Field names are the c:string elements below any b:Fields element, in document
                // order.
                foreach (var field in result.Descendants().Where(n => n.Name == b + "Fields").ToList().Descendants().Where(n => n.Name == c + "string").ToList())
                {
                    fieldsList.Add(field.Value);
                }

                List<TableRecord> valueList = new List<TableRecord>();

                // Each b:Values element found below a TableRecord inside Records becomes one
                // TableRecord holding the texts of its c:string children.
                foreach (var record in result.Descendants().Where(n => n.Name == b + "Records").ToList().Descendants().Where(n => n.Name == b + "TableRecord").ToList().Descendants().Where(n => n.Name == b + "Values").ToList())
                {
                    List<string> rList = new List<string>();

                    foreach (var v in record.Descendants().Where(n => n.Name == c + "string").ToList())
                    {
                        rList.Add(v.Value);
                    }

                    valueList.Add(new TableRecord()
                    {
                        Values = rList.ToArray()
                    });
                }

                return new Table
                {
                    Fields = fieldsList.ToArray(),
                    Records = valueList.ToArray()
                };
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original type and stack trace, unlike most other
                // methods here.
                throw;
            }
        }

        /// <summary>
        /// Maps each licence child element's text to an int; the text "5", for example, gives Int
        /// 5. A null array returns null, so the caller keeps a missing AvailableLicences element
        /// distinct from an empty one.
        /// </summary>
        private AvailableLicences[] GetAvailableLicences(XElement[] elements)
        {
            if (elements == null)
            {
                return null;
            }

            List<AvailableLicences> availableLicencesList = new List<AvailableLicences>();

            // Text that is not an integer makes Convert.ToInt32 throw FormatException, which fails
            // the whole GetSessionInfo call.
            for (int i = 0; i < elements.Count(); i++)
            {
                availableLicencesList.Add(new AvailableLicences
                {
                    Int = Convert.ToInt32(elements[i].Value)
                });
            }

            return availableLicencesList.ToArray();
        }

        /// <summary>
        /// Builds one UserObjectPermission per child element. A missing BusinessObjectOid stays
        /// null, while a missing flag becomes false because Convert.ToBoolean(null) returns false.
        /// A null input array returns null.
        /// </summary>
        private UserObjectPermission[] GetOjectPermissions(XElement[] elements)
        {
            if (elements == null)
            {
                return null;
            }

            List<UserObjectPermission> userObjectPermissionList = new List<UserObjectPermission>();

            // Each flag's text must be something Convert.ToBoolean accepts, such as "true";
            // anything else throws and fails GetSessionInfo.
            for (int i = 0; i < elements.Count(); i++)
            {
                userObjectPermissionList.Add(new UserObjectPermission
                {
                    BusinessObjectOidField = elements[i].Element(b + "BusinessObjectOid")?.Value,
                    CreatePermissionField = Convert.ToBoolean(elements[i].Element(b + "CreatePermission")?.Value),
                    DeletePermissionField = Convert.ToBoolean(elements[i].Element(b + "DeletePermission")?.Value),
                    EditPermissionField = Convert.ToBoolean(elements[i].Element(b + "EditPermission")?.Value),
                    ViewPermissionField = Convert.ToBoolean(elements[i].Element(b + "ViewPermission")?.Value),
                });
            }

            return userObjectPermissionList.ToArray();
        }

        /// <summary>
        /// Turns a table-shaped reply into a Table. Fields gets the c:string texts below b:Fields,
        /// and each b:Values inside Records/TableRecord becomes one TableRecord. Records and values
        /// keep document order, so the values line up with Fields by position.
        /// </summary>
        private Table GetTableFromSoapResponse(XDocument document)
        {
            List<string> fieldsList = new List<string>();

            // Collects the field names. Example: a Fields element with strings "Id" and "Name"
            // gives Fields = ["Id", "Name"].
            foreach (var field in document.Descendants().Where(n => n.Name == b + "Fields").ToList().Descendants().Where(n => n.Name == c + "string").ToList())
            {
                fieldsList.Add(field.Value);
            }

            List<TableRecord> valueList = new List<TableRecord>();

            // Walks Records, then TableRecord, then Values. Example: two TableRecords, each with a
            // Values element of two strings, give two records with two values each. A reply
            // without Records gives an empty Records array.
            foreach (var record in document.Descendants().Where(n => n.Name == b + "Records").ToList().Descendants().Where(n => n.Name == b + "TableRecord").ToList().Descendants().Where(n => n.Name == b + "Values").ToList())
            {
                List<string> rList = new List<string>();

                foreach (var v in record.Descendants().Where(n => n.Name == c + "string").ToList())
                {
                    rList.Add(v.Value);
                }

                valueList.Add(new TableRecord()
                {
                    Values = rList.ToArray()
                });
            }

            return new Table
            {
                Fields = fieldsList.ToArray(),
                Records = valueList.ToArray()
            };
        }

        /// <summary>
        /// Sends one SOAP request and returns the reply body as text. On an HTTP error that carries
        /// a body, it throws an Exception with the fault text. On name resolution failure and when
        /// offline, it throws German connection messages.
        /// </summary>
        private async Task<string> PostAsync(string soapRequest)
        {
            // Checked before any request is built. When this is false, the call fails at once with
            // a German message asking the user to check the network connection.
            if (NetworkConnectionHelper.IsInternet)
            {
                try
                {
                    // The body is UTF-8 encoded to match the charset given in ContentType.
                    byte[] dataBytes = Encoding.UTF8.GetBytes(soapRequest);

                    // A new request is created for each call, using the endpoint held in the
                    // static field at the time of the call.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(webservice);

                    request.MaximumResponseHeadersLength = int.MaxValue;
                    request.MaximumAutomaticRedirections = int.MaxValue;
                    // The application/soap+xml content type is the SOAP 1.2 media type and matches
                    // the envelope namespace CreateSoap uses.
                    request.ContentType = "application/soap+xml;charset=UTF-8;";
                    request.Method = "POST";

                    // The body must be fully written and its stream closed before GetResponseAsync
                    // is called.
                    using (var requestBody = await request.GetRequestStreamAsync())
                    {
                        await requestBody.WriteAsync(dataBytes, 0, dataBytes.Length);
                    }

                    // Stays null unless the status is 200 OK and a response stream exists. In that
                    // case null is what the caller receives.
                    string responseText = null;

                    using (var response = await request.GetResponseAsync() as HttpWebResponse)
                    {
                        if (response != null && response.StatusCode == HttpStatusCode.OK)
                        {
                            using (Stream httpResponseStream = response.GetResponseStream())
                            {
                                if (httpResponseStream != null)
                                {
                                    using (StreamReader responseReader = new StreamReader(httpResponseStream))
                                    {
                                        responseText = responseReader.ReadToEnd();
                                    }
                                }
                            }
                        }
                    }

                    // Returns the raw reply text; each caller parses it itself.
                    return responseText;
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // Reached for HTTP errors that carry a response, such as a SOAP fault. The
                    // error body is read and its fault text becomes the message of a new
                    // Exception. That exception leaves PostAsync directly, since the sibling catch
                    // below does not see it.
                    using (Stream errorResponseStream = ex.Response.GetResponseStream())
                    {
                        if (errorResponseStream != null)
                        {
                            using (StreamReader errorReader = new StreamReader(errorResponseStream))
                            {
                                var errorText = errorReader.ReadToEnd();
                                // If the error body is not XML or has no soap:Text,
                                // GetSoapExceptionMessage itself throws, and that exception
                                // propagates instead.
                                throw new Exception(GetSoapExceptionMessage(errorText));
                            }
                        }
                    }
                    // Reached only when the error response has no stream; the original
                    // WebException is rethrown.
                    throw;
                }
                catch (Exception ex)
                {
                    // A WebException without a response, and any other failure, land here. Only
                    // the exact name-resolution message is replaced by a German connection
                    // message; everything else is rethrown unchanged.
                    if (ex.Message == "Error: NameResolutionFailure")
                    {
                        throw new Exception("Verbindungsaufbau zum angegebenen Server nicht möglich.");
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            else
            {
                throw new Exception("Die Verbindung zum talrara Server konnte nicht hergestellt werden. Überprüfen Sie bitte, ob die Netzwerk- bzw. Internetverbindung funktioniert.");
            }
        }

        /// <summary>
        /// Wraps an operation element in a SOAP 1.2 envelope. The Header holds the WS-Addressing
        /// Action and To, and the Body holds the element. Returns the envelope as a string for
        /// PostAsync.
        /// </summary>
        private string CreateSoap(XElement element, string action)
        {
            // Declares the soap, web, arr and clas prefixes on the Envelope so that nested
            // elements serialize with them; wsa is declared on the Header. Action is the fixed
            // service prefix followed by the action name, so "LoadRecords" ends in "/LoadRecords".
            // To repeats the endpoint URL.
            var xml = new XDocument(
               new XElement(soap + "Envelope",
                   new XAttribute(XNamespace.Xmlns + "soap", soap),
                   new XAttribute(XNamespace.Xmlns + "web", web),
                   new XAttribute(XNamespace.Xmlns + "arr", arr),
                   new XAttribute(XNamespace.Xmlns + "clas", clas),
                   new XElement(soap + "Header",
                        new XAttribute(XNamespace.Xmlns + "wsa", wsa),
                        new XElement(wsa + "Action", "http://webservices.cbs.talrara.de/WebService/" + action),
                        new XElement(wsa + "To", webservice)),
                        new XElement(soap + "Body", element)
                   )
               );

            // XDocument.ToString() writes the envelope without an XML declaration. The body
            // therefore starts directly with the Envelope element.
            return xml.ToString();
        }

        /// <summary>
        /// Extracts the message of a SOAP fault reply. It returns the first soap:Text element,
        /// which in a SOAP 1.2 fault is the text inside Reason.
        /// </summary>
        private string GetSoapExceptionMessage(string response)
        {
            var result = XDocument.Parse(response);
            // A reply that is not XML makes Parse throw XmlException, and a reply without
            // soap:Text makes First() throw. Either exception replaces the fault message in
            // PostAsync.
            return result.Descendants(soap + "Text").ToList().First().Value;
        }
    }
}
