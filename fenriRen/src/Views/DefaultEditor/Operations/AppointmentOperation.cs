/*
 * Builds the rules an edit view runs when one of its fields changes: GetOperations maps the id of
 * the changed field to an array of ValueChangeAssignedOperation, each wrapping the OperationAction
 * or AsyncOperation of an Operation built by a private factory method. Each factory receives the
 * IEditView and the assigned operation's Oid. It reads current values through GetEditViewField and
 * writes derived values through UpdateEditViewField, most writes being tagged with that Oid, a
 * colon and the factory's own Oid. Some rules also await lookups through ServiceHelper and read
 * stored userId and employeeId values from PreferenceHelper. Several rules share fields, such as
 * the two date fields, the all-day flag and the duration field, so one rule's output is another
 * rule's input.
 */
using System;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Helper;

namespace fenriRen.Views.DefaultEditor.Operations
{
	/// <summary>
	/// Holds no fields: each factory builds a new Operation whose lambdas close over editView and
	/// fieldOperationOid, so a rule reads the view's values at the moment it runs, not when it was
	/// built.
	/// </summary>
	class AppointmentOperation
	{
		/// <summary>
		/// Builds the async rule that adds a detail data entry from a lookup keyed by the 5902176b
		/// field value.
		/// </summary>
		private Operation AddOwnerParticipant(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "03ffbe30-438e-41fd-8f25-3808d1eb2df5",
				AsyncOperation = async () =>
				{
					// The as-cast yields null for a non-string value, so such a value is skipped
					// like a missing one; an empty string still passes this check and reaches the
					// lookup.
					string lookupValue = editView.GetEditViewField("5902176b-c6ba-4f2a-a23f-1112c7e40717").Value as string;
					if (lookupValue != null)
					{
						// LookupFieldValue2 gets two column paths, the second being the first with
						// a dotted suffix, and the code reads the first two entries of the
						// returned array in that order.
						string[] result = await ServiceHelper.LookupFieldValue2("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
							new string[] { "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff", "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9" },
							lookupValue);
						// The two looked-up values go to AddDetailDataField with true as the third
						// argument, the same flag RemoveOwnerParticipant passes to
						// RemoveDetailDataField.
						editView.AddDetailDataField(result[0], result[1], true);
					}
					return;
				},
				Restriction = new Restriction()
				{
					Condition = () =>
					{
						var lookupValue = editView.GetEditViewField("5902176b-c6ba-4f2a-a23f-1112c7e40717").Value;

						// Returns true only for a non-empty string; null, an empty string and any
						// non-string value all give false, which is stricter than the null check
						// in the async body.
						if (lookupValue != null && !string.IsNullOrEmpty(lookupValue as string))
							return true;

						return false;
					},
				},
			};
			return operation;
		}

		/// <summary>
		/// Builds the rule that stores in the duration field 077a9f58 the 3ccd8dff value minus the
		/// eac8d708 value. Nothing is written unless both fields hold a DateTime, and a missing or
		/// non-bool all-day flag counts as not all-day.
		/// </summary>
		private Operation CalcDuration(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "f869a58a-5a28-4674-8110-8b3d3c1c202e",
				OperationAction = () =>
				{
					DateTime startTime, endTime;
					bool signIsAllDay;
					var startTimeValue = editView.GetEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94").Value;
					if (startTimeValue is DateTime)
					{
						startTime = (DateTime)startTimeValue;
						var endTimeValue = editView.GetEditViewField("eac8d708-dd43-46ce-b2e3-5ba98a4c27de").Value;
						if (endTimeValue is DateTime)
						{
							endTime = (DateTime)endTimeValue;
							var isAllDayValue = editView.GetEditViewField("edac2373-7a18-4b86-97f2-de72cb463904").Value;
							if (isAllDayValue is bool)
							{
								signIsAllDay = (bool)isAllDayValue;
								// For an all-day entry both values are cut to midnight and the
								// 3ccd8dff one moves to the following midnight, so whole days are
								// counted inclusively. Example: eac8d708 at day 1 09:30 and
								// 3ccd8dff at day 2 14:00 give day 3 00:00 minus day 1 00:00, a
								// span of 2 days; without the flag the same values give 1 day 4 h
								// 30 min.
								if (signIsAllDay)
								{
									startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0).AddDays(1);
									endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 0, 0, 0);
								}
							}
							// No order between the two values is enforced: if the 3ccd8dff value
							// is the earlier one the TimeSpan is negative and is stored as it is.
							TimeSpan timeSpan = startTime - endTime;
							editView.UpdateEditViewField("077a9f58-88b3-4d5c-baed-636d3a41760c", timeSpan, timeSpan, ActionTrigger.Operation, fieldOperationOid + ":f869a58a-5a28-4674-8110-8b3d3c1c202e");
						}
					}
				},
				Restriction = new Restriction()
				{
					Condition = () =>
					{
						// True only when both date fields have a value; the null-conditional also
						// treats a field that GetEditViewField returns as null as missing.
						if (editView.GetEditViewField("eac8d708-dd43-46ce-b2e3-5ba98a4c27de")?.Value == null)
							return false;
						if (editView.GetEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94")?.Value == null)
							return false;
						return true;
					},
				},
			};
			return operation;
		}

		/// <summary>
		/// Builds the rule that moves the 3ccd8dff field after eac8d708 changes, keeping the stored
		/// duration: the new value is eac8d708 plus the 077a9f58 TimeSpan. The all-day flag is read
		/// first and stays false when the field does not hold a bool.
		/// </summary>
		private Operation CorrectEndForNewBegin(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "d7a268bd-9c97-437e-b872-ceea9c7657b1",
				OperationAction = () =>
				{
					bool signIsAllDay = false;
					var isAllDayValue = editView.GetEditViewField("edac2373-7a18-4b86-97f2-de72cb463904").Value;
					if (isAllDayValue is bool)
					{
						signIsAllDay = (bool)isAllDayValue;
					}
					DateTime startTime;
					var startTimeValue = editView.GetEditViewField("eac8d708-dd43-46ce-b2e3-5ba98a4c27de").Value;
					if (startTimeValue is DateTime)
					{
						startTime = (DateTime)startTimeValue;
						// Only this lookup uses the null-conditional, so a missing 3ccd8dff field
						// leads to the else branch below.
						var endTimeValue = editView.GetEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94")?.Value;
						if (endTimeValue is DateTime)
						{
							var durationValue = editView.GetEditViewField("077a9f58-88b3-4d5c-baed-636d3a41760c").Value;
							// When the duration field holds no TimeSpan, nothing is written even
							// though both dates exist.
							if (durationValue is TimeSpan)
							{
								// For all-day entries one day is taken off again, matching the
								// extra day CalcDuration adds. Example: a stored span of 2 days
								// and eac8d708 at day 5 10:00 give 3ccd8dff day 7 10:00, or day 6
								// 10:00 when all-day.
								if (!signIsAllDay)
									editView.UpdateEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94", startTime + (TimeSpan)durationValue, startTime + (TimeSpan)durationValue, ActionTrigger.Operation, fieldOperationOid + ":d7a268bd-9c97-437e-b872-ceea9c7657b1");
								else
									editView.UpdateEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94", (startTime + (TimeSpan)durationValue).AddDays(-1), (startTime + (TimeSpan)durationValue).AddDays(-1), ActionTrigger.Operation, fieldOperationOid + ":d7a268bd-9c97-437e-b872-ceea9c7657b1");
							}
						}
						else
						{
							// With no DateTime in 3ccd8dff yet, a default is derived from
							// eac8d708: one hour later, or the same instant for an all-day entry.
							if (!signIsAllDay)
								editView.UpdateEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94", startTime.AddHours(1), startTime.AddHours(1), ActionTrigger.Operation, fieldOperationOid + ":d7a268bd-9c97-437e-b872-ceea9c7657b1");
							else
								editView.UpdateEditViewField("3ccd8dff-5e73-4b0c-ad36-1aade993de94", startTime, startTime, ActionTrigger.Operation, fieldOperationOid + ":d7a268bd-9c97-437e-b872-ceea9c7657b1");
						}
					}
				},
			};
			return operation;
		}

		/// <summary>
		/// Builds the async rule that sets the boolean field ab45d3ad from a per-user value fetched
		/// through ServiceHelper.
		/// </summary>
		private Operation SetDefaultInviteExternalParticipants(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "cbb7b826-b6aa-4ee7-9bb5-9a81f6415a72",
				AsyncOperation = async () =>
				{
					// Looks up column 1948b3c6 of a6977267 for the stored userId preference, with
					// an empty string as the default argument.
					var type = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "1948b3c6-8aef-4c1f-ae96-0c4bd320a41f", PreferenceHelper.GetValue("userId", ""));
					// Codes 1 and 2 turn the flag on; any other result, null included, turns it
					// off. Code 1 also turns on the flag of SetDefaultInviteInternalParticipants,
					// while codes 2 and 3 each turn on just one of the two flags.
					if (type == "1" || type == "2")
					{
						editView.UpdateEditViewField("ab45d3ad-b5ba-4a71-9716-52135a4f4be1", true, true, ActionTrigger.Operation, fieldOperationOid + ":cbb7b826-b6aa-4ee7-9bb5-9a81f6415a72");
					}
					else
					{
						editView.UpdateEditViewField("ab45d3ad-b5ba-4a71-9716-52135a4f4be1", false, false, ActionTrigger.Operation, fieldOperationOid + ":cbb7b826-b6aa-4ee7-9bb5-9a81f6415a72");
					}
				},
			};
			return operation;
		}

		/// <summary>
		/// Runs the same lookup as SetDefaultInviteExternalParticipants, but writes the 9d43c97b
		/// flag and accepts codes 1 and 3.
		/// </summary>
		private Operation SetDefaultInviteInternalParticipants(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "ad796902-ae59-47f6-a620-7f35c003a939",
				AsyncOperation = async () =>
				{
					var type = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "1948b3c6-8aef-4c1f-ae96-0c4bd320a41f", PreferenceHelper.GetValue("userId", ""));
					if (type == "1" || type == "3")
					{
						editView.UpdateEditViewField("9d43c97b-4e91-4888-bd06-23140e557208", true, true, ActionTrigger.Operation, fieldOperationOid + ":ad796902-ae59-47f6-a620-7f35c003a939");
					}
					else
					{
						editView.UpdateEditViewField("9d43c97b-4e91-4888-bd06-23140e557208", false, false, ActionTrigger.Operation, fieldOperationOid + ":ad796902-ae59-47f6-a620-7f35c003a939");
					}
				},
			};
			return operation;
		}
		/// <summary>
		/// Builds the rule that sets the 79ce3459 field to code 1 when the 9d64092f field holds
		/// more than one id.
		/// </summary>
		private Operation SetGroupAppointmentType(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "81a9e755-3de7-4da5-a2d1-a9f3cc1b47d4",
				OperationAction = () =>
				{
					var multiEmployeeId = editView.GetEditViewField("9d64092f-f554-4e3a-9583-063ffccf87db").Value as string;
					// A semicolon is the only test, so "a;b" sets the code while "a" or null
					// leaves the field as it is; this rule never resets it.
					if (multiEmployeeId != null && multiEmployeeId.Contains(";"))
					{
						editView.UpdateEditViewField("79ce3459-ec71-4d96-b7fc-b337d25a50e5", "1", "Haupttermin", ActionTrigger.Operation, fieldOperationOid + ":81a9e755-3de7-4da5-a2d1-a9f3cc1b47d4");
					}
				}
			};
			return operation;
		}
		/// <summary>
		/// Builds the rule that gives the ed5099e9 field a new GUID string while ece60965 is not
		/// blank, and sets it to null otherwise.
		/// </summary>
		private Operation SetICalendarGuid(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "fc521ecb-16fe-4c34-9381-f8bd24225fb4",
				OperationAction = () =>
				{
					if (!FunctionHelper.IsBlank(editView.GetEditViewField("ece60965-43d7-4f27-9574-082c19acaec1").Value))
					{
						// A GUID is generated on every run, so each change that leaves ece60965
						// non-blank replaces the earlier value.
						string guid = Guid.NewGuid().ToString();
						editView.UpdateEditViewField("ed5099e9-a033-4368-9f8e-96e0ccc4a4e9", guid, guid, ActionTrigger.Operation, fieldOperationOid + ":fc521ecb-16fe-4c34-9381-f8bd24225fb4");
					}
					else
					{
						editView.UpdateEditViewField("ed5099e9-a033-4368-9f8e-96e0ccc4a4e9", null, null, ActionTrigger.Operation, fieldOperationOid + ":fc521ecb-16fe-4c34-9381-f8bd24225fb4");
					}
				},
			};
			return operation;
		}
		/// <summary>
		/// Builds the rule that sets 0e3ee088 to 0 when ece60965 is not blank and to null when it
		/// is, using the same blank test as SetICalendarGuid.
		/// </summary>
		private Operation SetICalendarSequence(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "d5dfe56f-029e-4554-bf4f-8095fe8acb7b",
				OperationAction = () =>
				{
					if (!FunctionHelper.IsBlank(editView.GetEditViewField("ece60965-43d7-4f27-9574-082c19acaec1").Value))
					{
						editView.UpdateEditViewField("0e3ee088-a0d6-424a-a5b1-9bf13252c4bf", 0, 0, ActionTrigger.Operation, fieldOperationOid + ":d5dfe56f-029e-4554-bf4f-8095fe8acb7b");
					}
					else
					{
						editView.UpdateEditViewField("0e3ee088-a0d6-424a-a5b1-9bf13252c4bf", null, null, ActionTrigger.Operation, fieldOperationOid + ":d5dfe56f-029e-4554-bf4f-8095fe8acb7b");
					}
				},
			};
			return operation;
		}
		/// <summary>
		/// Builds the async rule that may fill ece60965 with the 5902176b employee id and a
		/// looked-up display value. It writes only while ece60965 is blank, so an existing value is
		/// never replaced.
		/// </summary>
		private Operation SetOrganizer(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "f69be7a0-1675-4782-8b32-961af8a37ef3",
				AsyncOperation = async () =>
				{
					// Non-string values fall back to empty strings, so the comparisons below never
					// see null.
					string groupAppointmentType = "";
					var groupAppointmentTypeValue = editView.GetEditViewField("79ce3459-ec71-4d96-b7fc-b337d25a50e5").Value;
					if (groupAppointmentTypeValue is string)
					{
						groupAppointmentType = (string)groupAppointmentTypeValue;
					}

					string employeeId = "";
					var employeeIdValue = editView.GetEditViewField("5902176b-c6ba-4f2a-a23f-1112c7e40717").Value;
					if (employeeIdValue is string)
					{
						employeeId = (string)employeeIdValue;
					}

					// This lookup is awaited before any condition is checked, even when nothing
					// gets written; its result must equal the exact string "True".
					var isOrganizerValue = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "d78a9df1-b102-433c-b66c-bd9fdca86fd6", PreferenceHelper.GetValue("userId", ""));
					var contactEmployeeId = PreferenceHelper.GetValue("employeeId", "");
					// Either code 1 in 79ce3459 or an employee id differing from the stored
					// employeeId lets the rule go on. Example: both ids E1 and an empty code stop
					// here; ids E1 and E2 continue to the checks below.
					if (groupAppointmentType == "1" || employeeId != contactEmployeeId)
					{
						if (FunctionHelper.IsBlank(editView.GetEditViewField("ece60965-43d7-4f27-9574-082c19acaec1").Value) && isOrganizerValue == "True")
						{
							// The display value is a second lookup of column 5800e63b keyed by the
							// same employee id.
							editView.UpdateEditViewField("ece60965-43d7-4f27-9574-082c19acaec1", employeeId,
								await ServiceHelper.LookupFieldValue("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "5800e63b-1348-4a8f-856a-ed44bc6e1dba", employeeId),
								ActionTrigger.Operation, fieldOperationOid + ":f69be7a0-1675-4782-8b32-961af8a37ef3");
						}
					}
				},
			};
			return operation;
		}
		/// <summary>
		/// Builds the rule that sets 520cb238 either to code 2 with display text Angenommen or to
		/// code 1 with Antwort ausstehend.
		/// </summary>
		private Operation SetParticipationStatus(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "bc736f2a-20f6-461e-9fc4-eef94ecd2111",
				OperationAction = () =>
				{
					var lookupValue = editView.GetEditViewField("5902176b-c6ba-4f2a-a23f-1112c7e40717").Value;
					// && binds tighter than ||, so this reads (5902176b is non-null and equals the
					// stored employeeId) or (ece60965 is blank). Example: id E2 against stored E1
					// with a non-blank ece60965 gives code 1; the same ids with a blank ece60965
					// give code 2.
					if (lookupValue != null && lookupValue as string == PreferenceHelper.GetValue("employeeId", "") || FunctionHelper.IsBlank(editView.GetEditViewField("ece60965-43d7-4f27-9574-082c19acaec1").Value))
					{
						editView.UpdateEditViewField("520cb238-6350-4b3f-8288-61e7f13d5b2f", "2", "Angenommen", ActionTrigger.Operation, fieldOperationOid + ":bc736f2a-20f6-461e-9fc4-eef94ecd2111");
					}
					else
					{
						editView.UpdateEditViewField("520cb238-6350-4b3f-8288-61e7f13d5b2f", "1", "Antwort ausstehend", ActionTrigger.Operation, fieldOperationOid + ":bc736f2a-20f6-461e-9fc4-eef94ecd2111");
					}
				},
			};
			return operation;
		}

		/// <summary>
		/// Builds the rule that calls RemoveDetailDataField with null and true, with no condition
		/// and no field reads.
		/// </summary>
		private Operation RemoveOwnerParticipant(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "d8c6e849-1042-44cc-86e2-7b75e552dfda",
				OperationAction = () =>
				{
					// In both GetOperations groups that use it, this rule is listed just before
					// AddOwnerParticipant, which passes the same true flag when adding.
					editView.RemoveDetailDataField(null, true);
				},
			};
			return operation;
		}
		/// <summary>
		/// Builds the rule that derives the 5a1b902e field from eac8d708 and a reminder code held
		/// as a string in 7df1813f, and locks or unlocks 5a1b902e to match.
		/// </summary>
		private Operation CalcReminderTime(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "fb674366-172d-4a8c-9954-39cda5858a1b",
				OperationAction = () =>
				{
					if (editView.GetEditViewField("7df1813f-27ab-4a06-8286-1dacdd322b82").Value != null)
					{
						// The pattern match filters non-strings: a value of another type passes
						// the null check above and then does nothing.
						if (editView.GetEditViewField("7df1813f-27ab-4a06-8286-1dacdd322b82").Value is string reminderTimeType)
						{
							var beginValue = editView.GetEditViewField("eac8d708-dd43-46ce-b2e3-5ba98a4c27de").Value;
							if (beginValue is DateTime)
							{
								var begin = (DateTime)beginValue;
								// DateTime.MinValue in eac8d708 is treated like no value, so
								// nothing changes.
								if (begin != DateTime.MinValue)
								{
									// new DateTime() equals DateTime.MinValue, so a code not
									// listed below writes MinValue and locks the field, just as
									// code 1 does.
									DateTime reminderTime = new DateTime();
									switch (reminderTimeType)
									{
										case "1":
											reminderTime = DateTime.MinValue;
											break;
										case "2":
											reminderTime = begin;
											break;
										// Codes 3 to 19 step back from the eac8d708 time by
										// growing offsets. Example: eac8d708 at day 4 14:00 with
										// code 7 gives day 4 13:00, and code 13 gives day 3 14:00.
										case "3":
											reminderTime = begin.AddMinutes(-5);
											break;
										case "4":
											reminderTime = begin.AddMinutes(-10);
											break;
										case "5":
											reminderTime = begin.AddMinutes(-15);
											break;
										case "6":
											reminderTime = begin.AddMinutes(-30);
											break;
										case "7":
											reminderTime = begin.AddHours(-1);
											break;
										case "8":
											reminderTime = begin.AddHours(-2);
											break;
										case "9":
											reminderTime = begin.AddHours(-3);
											break;
										case "10":
											reminderTime = begin.AddHours(-6);
											break;
										case "11":
											reminderTime = begin.AddHours(-12);
											break;
										case "12":
											reminderTime = begin.AddHours(-18);
											break;
										case "13":
											reminderTime = begin.AddDays(-1);
											break;
										case "14":
											reminderTime = begin.AddDays(-2);
											break;
										case "15":
											reminderTime = begin.AddDays(-3);
											break;
										case "16":
											reminderTime = begin.AddDays(-4);
											break;
										case "17":
											reminderTime = begin.AddDays(-5);
											break;
										case "18":
											reminderTime = begin.AddDays(-7);
											break;
										case "19":
											reminderTime = begin.AddDays(-14);
											break;
										// Code 101 only unlocks the field and returns before any
										// write, leaving its current value in place.
										case "101":
											editView.UnlockField("5a1b902e-3dc0-4f35-8f33-428e6a4e770a");
											return;
									}
									// Every other code locks the field before writing, so the
									// computed value replaces whatever was there.
									editView.LockField("5a1b902e-3dc0-4f35-8f33-428e6a4e770a");
									// This write uses ActionTrigger.AssignedOperation and passes
									// fieldOperationOid alone, without the colon and own Oid the
									// other rules append.
									editView.UpdateEditViewField("5a1b902e-3dc0-4f35-8f33-428e6a4e770a", reminderTime, reminderTime, ActionTrigger.AssignedOperation, fieldOperationOid);
								}
							}

						}

					}
				},
			};
			return operation;
		}
		/// <summary>
		/// Builds the async rule that turns the b7fb5c8e value into an address string in 2f62d4a4
		/// through two chained lookups.
		/// </summary>
		private Operation SetPlace(IEditView editView, string fieldOperationOid)
		{
			Operation operation = new Operation()
			{
				Oid = "42ce576d-4f43-40d5-92fb-155974dc2f0f",
				AsyncOperation = async () =>
				{
					// ToString is used rather than a cast, so a non-string value is looked up by
					// its text form; null and empty text stop the rule.
					string place = editView.GetEditViewField("b7fb5c8e-411b-4eb9-b7e9-0e1409a01605").Value?.ToString();
					if (!string.IsNullOrEmpty(place))
					{
						// The first lookup maps the text to a location id; a null or empty id ends
						// the rule without touching 2f62d4a4.
						string locationId = await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f", "663ebc55-51f8-4cd1-a038-279009bdc64f", place);
						if (!string.IsNullOrEmpty(locationId))
						{
							// The second lookup returns three columns, read in order as street,
							// house number and town.
							string[] result = await ServiceHelper.LookupFieldValue3("632e4bf0-7781-4d92-a9d2-fbb3c8715d0f", new string[] { "1364ff1d-acec-4dc3-bf0b-4154cfc14f07", "4dd2cbbb-5df2-4956-a083-56ac6cb162ac", "17a90e04-0049-4267-a4cb-e22bc22be66d" }, locationId);
							string street = result[0];
							string houseNo = result[1];
							string town = result[2];

							string address = "";

							// && binds tighter than ||, so the comma follows the street when
							// street and number both exist or a town exists. Example: Main, 5 and
							// X give "Main, " here and "Main, 5 X" after the next step; Main and X
							// with no number give "Main, X"; Main and 5 with no town give "Main,
							// 5".
							if (!string.IsNullOrEmpty(street) && !string.IsNullOrEmpty(houseNo) || !string.IsNullOrEmpty(town))
							{
								address = street + ", ";
							}
							else
							{
								address = street;
							}
							// A space separates number and town only when both exist; otherwise
							// the one present is appended, and a null part adds nothing to the
							// string.
							if (!string.IsNullOrEmpty(houseNo) && !string.IsNullOrEmpty(town))
							{
								address += houseNo + " " + town;
							}
							else
							{
								address += houseNo + town;
							}

							// The trigger source here is the operation's own Oid alone, not
							// fieldOperationOid with a suffix.
							editView.UpdateEditViewField("2f62d4a4-6657-4b23-9b88-d441a9117927", address, address, ActionTrigger.Operation, "42ce576d-4f43-40d5-92fb-155974dc2f0f");
						}
					}
				},
			};
			return operation;
		}

		/// <summary>
		/// Returns the rules to run when field fieldId changes, each built fresh against editView
		/// and given its assigned Oid as fieldOperationOid. Any other id returns null, not an empty
		/// array, so callers must check for null.
		/// </summary>
		public ValueChangeAssignedOperation[] GetOperations(string fieldId, IEditView editView)
		{
			switch (fieldId)
			{
				// Changes to 5902176b refresh participation status and organizer, then remove and
				// re-add the detail data entry, in this listed order.
				case "5902176b-c6ba-4f2a-a23f-1112c7e40717":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "SetParticipationStatus",
							Oid = "1f694ab3-eac4-48f2-9088-6ef712c4e448",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetParticipationStatus(editView, "1f694ab3-eac4-48f2-9088-6ef712c4e448").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "SetOrganizer",
							Oid = "f8b85825-bc65-439a-b4ee-bc5f404b3938",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetOrganizer(editView, "f8b85825-bc65-439a-b4ee-bc5f404b3938").AsyncOperation),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "RemoveOwnerParticipant",
							Oid = "82b56aac-74f1-4321-a5eb-19579f4b7255",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.RemoveOwnerParticipant(editView, "82b56aac-74f1-4321-a5eb-19579f4b7255").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "AddOwnerParticipant",
							Oid = "65c91b98-4b02-471c-ab59-32e59cf91e61",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.AddOwnerParticipant(editView, "65c91b98-4b02-471c-ab59-32e59cf91e61").AsyncOperation),
						},
					};
				// CorrectEndForNewBegin is listed before CalcDuration, so if run in this order the
				// 3ccd8dff value moves by the stored duration before the duration is recomputed,
				// and the reminder time follows last.
				case "eac8d708-dd43-46ce-b2e3-5ba98a4c27de":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "CorrectEndForNewBegin",
							Oid = "53014929-a331-4e3d-93af-1d79d1c881a9",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.CorrectEndForNewBegin(editView, "53014929-a331-4e3d-93af-1d79d1c881a9").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "CalcDuration",
							Oid = "accd8fa2-2cc0-4a44-9247-8c4190b9ef22",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.CalcDuration(editView, "accd8fa2-2cc0-4a44-9247-8c4190b9ef22").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "CalcReminderTime",
							Oid = "6ba73222-ccc4-481d-aacb-8f9ee2989091",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.CalcReminderTime(editView, "6ba73222-ccc4-481d-aacb-8f9ee2989091").OperationAction),
						},
					};
				// A change to 3ccd8dff only recomputes the duration; eac8d708 is never moved from
				// here.
				case "3ccd8dff-5e73-4b0c-ad36-1aade993de94":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "CalcDuration",
							Oid = "61ce441f-dff4-4d37-b852-b90d0f328f53",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.CalcDuration(editView, "61ce441f-dff4-4d37-b852-b90d0f328f53").OperationAction),
						},
					};
				// 79ce3459 is the field SetOrganizer reads and SetGroupAppointmentType writes; a
				// change to it reruns SetOrganizer.
				case "79ce3459-ec71-4d96-b7fc-b337d25a50e5":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "SetOrganizer",
							Oid = "dbdff0ab-b715-480b-b962-71f82576c6f9",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetOrganizer(editView, "dbdff0ab-b715-480b-b962-71f82576c6f9").AsyncOperation),
						},
					};
				// ece60965 has the longest list: its two invite rules carry Restrictions, and the
				// iCalendar rules set their fields to null when it becomes blank.
				case "ece60965-43d7-4f27-9574-082c19acaec1":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "SetParticipationStatus",
							Oid = "2add6ee2-99d5-436c-a1af-859535849694",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetParticipationStatus(editView, "2add6ee2-99d5-436c-a1af-859535849694").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "RemoveOwnerParticipant",
							Oid = "1394fde0-d27e-49b3-afe6-e6a0082ac0f0",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.RemoveOwnerParticipant(editView, "1394fde0-d27e-49b3-afe6-e6a0082ac0f0").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "AddOwnerParticipant",
							Oid = "8398c66b-79be-472a-8942-2c91b2a71407",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.AddOwnerParticipant(editView, "8398c66b-79be-472a-8942-2c91b2a71407").AsyncOperation),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "SetDefaultInviteInternalParticipants",
							Oid = "52e14db6-cdc7-4a01-8aac-1f1fb6f897da",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetDefaultInviteInternalParticipants(editView, "52e14db6-cdc7-4a01-8aac-1f1fb6f897da").AsyncOperation),
							Restriction = new Restriction()
							{
								Condition = () =>
								{
									// True only for a non-empty string in ece60965, the same test
									// AddOwnerParticipant's condition applies to 5902176b.
									var lookupValue = editView.GetEditViewField("ece60965-43d7-4f27-9574-082c19acaec1").Value;

									if (lookupValue != null && !string.IsNullOrEmpty(lookupValue as string))
										return true;

									return false;
								},
							},
						},
						new ValueChangeAssignedOperation()
						{
							Name = "SetDefaultInviteExternalParticipants",
							Oid = "e792f9d1-67c3-40b0-a7dd-f25330afb4b4",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetDefaultInviteExternalParticipants(editView, "e792f9d1-67c3-40b0-a7dd-f25330afb4b4").AsyncOperation),
							Restriction = new Restriction()
							{
								Condition = () =>
								{
									var lookupValue = editView.GetEditViewField("ece60965-43d7-4f27-9574-082c19acaec1").Value;

									if (lookupValue != null && !string.IsNullOrEmpty(lookupValue as string))
										return true;

									return false;
								},
							},
						},
						new ValueChangeAssignedOperation()
						{
							Name = "SetICalendarGuid",
							Oid = "aa977ba2-561a-498a-8865-03bfa37ec098",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetICalendarGuid(editView, "aa977ba2-561a-498a-8865-03bfa37ec098").OperationAction),
						},
						new ValueChangeAssignedOperation()
						{
							Name = "SetICalendarSequence",
							Oid = "c3d38cf8-38cd-4c2f-9358-e4b5a2686ddc",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetICalendarSequence(editView, "c3d38cf8-38cd-4c2f-9358-e4b5a2686ddc").OperationAction),
						},
					};
				case "9d64092f-f554-4e3a-9583-063ffccf87db":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "SetGroupAppointmentType",
							Oid = "9f28ff00-891f-40fd-8d7c-a86250436910",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetGroupAppointmentType(editView, "9f28ff00-891f-40fd-8d7c-a86250436910").OperationAction),
						},
					};
				// Toggling the all-day flag recomputes the duration but moves neither date.
				case "edac2373-7a18-4b86-97f2-de72cb463904":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							// The Oid below is the 3ccd8dff case's CalcDuration Oid with an x
							// appended, so the two assigned operations carry different Oids.
							Name = "CalcDuration",
							Oid = "61ce441f-dff4-4d37-b852-b90d0f328f53x",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.CalcDuration(editView, "61ce441f-dff4-4d37-b852-b90d0f328f53x").OperationAction),
						},
					};
				// Changing the reminder code reruns CalcReminderTime against the current eac8d708
				// value.
				case "7df1813f-27ab-4a06-8286-1dacdd322b82":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "CalcReminderTime",
							Oid = "e463f0d6-0c53-4f4c-91df-0b04e5d64346",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.CalcReminderTime(editView, "e463f0d6-0c53-4f4c-91df-0b04e5d64346").OperationAction),
						},
					};
				// The Oid given here equals SetPlace's own operation Oid.
				case "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605":
					return new ValueChangeAssignedOperation[]
					{
						new ValueChangeAssignedOperation()
						{
							Name = "Place",
							Oid = "42ce576d-4f43-40d5-92fb-155974dc2f0f",
							ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, this.SetPlace(editView, "42ce576d-4f43-40d5-92fb-155974dc2f0f").AsyncOperation),
						},
					};
				default:
					return null;
			}
		}
	}
}
