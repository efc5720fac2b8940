/*
 * Holds a fixed, in-memory catalogue of field definitions for a single business object, used as
 * reference data rather than computed at run time. Each entry describes one field: its name,
 * string identifier, data type, display format, English and German caption and unit texts, and the
 * identifier of the owning business object. Lookup entries also carry the identifier of the object
 * they refer to. The one selection-list entry carries its allowed items inline. Nothing here reads
 * or changes the list after it is built; callers read it through the single static field.
 */
using fenriRen.Enums;
using fenriRen.Models;
using System;
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// A static class has no instances, so the catalogue exists once per application domain and
    /// every caller sees the same list object.
    /// </summary>
    public static class ProjectFieldsBo
    {
        /// <summary>
        /// Built once by the static initializer the first time the class is touched, then shared by
        /// all callers, so any Add, Remove or edit made through this field is seen everywhere
        /// afterwards. Every entry carries the same BusinessObjectOid, and every DisplayFormat is
        /// Default. Entries appear in alphabetical order of Name, from ActualCosts to
        /// VoucherAddressId, though nothing in this class depends on that order. Each field whose
        /// DataType is Lookup, such as CategoryId or StatusId, has a non-empty
        /// LinkedBusinessObjectOid, and every other entry leaves it empty. Several lookups share
        /// one target: CustomerId, DefaultRepresentativeId, DeliveryAddressId, EmployeeInChargeId
        /// and VoucherAddressId all hold the same linked value.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>()
        {
   new BusinessObjectField
      {
         // Unit texts take one of two forms. Money fields such as ActualCosts, ActualRevenues,
         // ScheduledCosts and ScheduledMonetaryResult use the bracketed token
         // "[%ClientCurrencyISOCode%]" as the English unit and leave the German unit empty.
         // Duration and effort fields give fixed unit pairs in both languages, such as
         // "Days"/"Tage" and "Hours"/"Stunden". The percentage fields Completion, CostCompletion
         // and RevenueCompletion are Integer with "%" in English only. Some German captions are
         // also left empty: StatusId here, and the West and Berlin items of DefaultRegion. Any
         // consumer that shows German text must therefore cope with an empty string.
         Name="ActualCosts",
         Oid="a563b7ba-3204-4b7e-800f-ee0fe68a2c19",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Actual costs",
         CaptionGerman="Tatsächliche Kosten",
         UnitEnglish="[%ClientCurrencyISOCode%]",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ActualDuration",
         Oid="7dacaa41-2c8e-463b-a187-c0db8410e7dc",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Actual duration",
         CaptionGerman="Tatsächliche Dauer",
         UnitEnglish="Days",
         UnitGerman="Tage",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ActualEffort",
         Oid="2e2d12cb-2321-4f5a-8fe1-2159113ce011",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Actual effort",
         CaptionGerman="Tatsächlicher Aufwand",
         UnitEnglish="Hours",
         UnitGerman="Stunden",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ActualEnd",
         Oid="afb2712b-a53f-4d96-88c5-9e0e59ce57d1",
         DataType=DataType.Date,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Actual end",
         CaptionGerman="Tatsächliches Ende",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ActualMonetaryResult",
         Oid="b8b9dbb6-4d3a-4d67-8745-cb46563e9a96",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Actual result",
         CaptionGerman="Tatsächliches Ergebnis",
         UnitEnglish="[%ClientCurrencyISOCode%]",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ActualRevenues",
         Oid="cb079797-a962-4ca9-a44e-71e8b9651f2e",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Actual revenues",
         CaptionGerman="Tatsächliche Einnahmen",
         UnitEnglish="[%ClientCurrencyISOCode%]",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="Begin",
         Oid="dd4cfa82-2215-4c21-bfb6-8e801ae05a5a",
         DataType=DataType.Date,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Begin",
         CaptionGerman="Beginn",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="CategoryId",
         Oid="89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Category",
         CaptionGerman="Kategorie",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="f6bd57b8-972d-409f-a941-f3ff8f200e99",
      },
      new BusinessObjectField
      {
         Name="Completion",
         Oid="e875d9f9-f9cc-4429-af3c-5b473b8125f5",
         DataType=DataType.Integer,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Completion",
         CaptionGerman="Stand",
         UnitEnglish="%",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="CostCompletion",
         Oid="cab2ea91-8856-4e8e-9b1e-e393924cff50",
         DataType=DataType.Integer,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Cost completion",
         CaptionGerman="Kostenstand",
         UnitEnglish="%",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="CreatedByUserId",
         Oid="d864f8ec-5050-430f-be37-82892943006b",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Created by user",
         CaptionGerman="Ersteller",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="a6977267-27c7-4970-af9a-20410d618c95",
      },
      new BusinessObjectField
      {
         Name="CreatedOn",
         Oid="4ee644ff-a471-4a90-9496-70fd2acb1240",
         DataType=DataType.DateTime,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Created on",
         CaptionGerman="Erstellung",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="CustomerId",
         Oid="8428f033-4b1c-4221-a0de-1e641443efa5",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Customer",
         CaptionGerman="Kunde",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
      },
      new BusinessObjectField
      {
         Name="DefaultCostCentreId",
         Oid="a7d14416-dd2e-410b-aadd-ba67ef9c4a14",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Default cost centre",
         CaptionGerman="Vorgabe-Kostenstelle",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="28db64cd-a2bf-4547-8323-dd082c030c34",
      },
      new BusinessObjectField
      {
         Name="DefaultPaymentTermId",
         Oid="9f7e5dc0-e584-470a-a88a-a29598e36ba6",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Default payment term",
         CaptionGerman="Vorgabe-Zahlungskondition",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="05ec99d8-a222-4636-9fdf-0855f3acdd86",
      },
      new BusinessObjectField
      {
         Name="DefaultPriceGroupId",
         Oid="4f2537d8-9115-4e97-9aa8-61253bd54d4f",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Default price group",
         CaptionGerman="Vorgabe-Preisgruppe",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="40aca610-c276-48ec-b7be-0d4fc619e647",
      },
      new BusinessObjectField
      {
         Name="DefaultRegion",
         Oid="a8e7a822-74d3-45be-9444-9329a484879e",
         DataType=DataType.SelectionList,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Default region",
         CaptionGerman="Vorgabe-Region",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
         SelectionListItems = new []
         {
            new BusinessObjectFieldListItem
            {
               // These items belong to DefaultRegion, the only entry with DataType SelectionList
               // and the only one with SelectionListItems set. All values here are strings,
               // including Position, StoreValue, Color and Disabled, so any numeric or Boolean
               // meaning has to be parsed by the consumer. Disabled is given as the text "False",
               // not a bool. Position and StoreValue are separate settings that happen to match
               // for every item shown. For example, East has Position "1" and StoreValue "1", and
               // Berlin has "3" and "3". Changing one of them does not change the other.
               Name="East",
               Oid="0572df85-1f03-4670-8e2e-57553c2779b0",
               Position="1",
               StoreValue="1",
               CaptionEnglish="East",
               CaptionGerman="Ost",
               Color="0",
               Disabled="False",
            },
            new BusinessObjectFieldListItem
            {
               Name="West",
               Oid="5709fe7b-03ec-4764-b061-0639fb0d0a2c",
               Position="2",
               StoreValue="2",
               CaptionEnglish="West",
               CaptionGerman="",
               Color="0",
               Disabled="False",
            },
            new BusinessObjectFieldListItem
            {
               Name="Berlin",
               Oid="da94ade2-da57-4930-9f4f-ee3b73430262",
               Position="3",
               StoreValue="3",
               CaptionEnglish="Berlin",
               CaptionGerman="",
               Color="0",
               Disabled="False",
            },
         },
      },
      new BusinessObjectField
      {
         Name="DefaultRepresentativeId",
         Oid="cc246d9e-2c29-4a04-967e-18342267e156",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Default representative",
         CaptionGerman="Vorgabe-Vertreter",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
      },
      new BusinessObjectField
      {
         Name="DeliveryAddressContactId",
         Oid="8936f392-0b1c-4c8b-9fde-b4de2bdc7e90",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Delivery address contact",
         CaptionGerman="Liefer-Adresskontakt",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="302ea54b-9286-4972-bc89-9821fdd70a1f",
      },
      new BusinessObjectField
      {
         Name="DeliveryAddressId",
         Oid="d82bd409-756b-4918-b6b2-006193bc0cce",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Delivery address",
         CaptionGerman="Liefer-Adresse",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
      },
      new BusinessObjectField
      {
         Name="DifferingDeliveryAddress",
         Oid="d3565c1d-586b-4c43-8b7e-6310b40ef39e",
         DataType=DataType.Boolean,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Differing delivery address",
         CaptionGerman="Abweichende Lieferanschrift",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="DifferingVoucherAddress",
         Oid="24e8b425-9027-4bf8-967c-c02bd98a28de",
         DataType=DataType.Boolean,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Differing voucher address",
         CaptionGerman="Abweichende Beleganschrift",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="DurationBalance",
         Oid="8c788fbb-0835-40b2-b468-2cec332772fa",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Duration balance",
         CaptionGerman="Saldo Dauer",
         UnitEnglish="Days",
         UnitGerman="Tage",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="EffortBalance",
         Oid="3baa327b-2d2b-412f-bcb9-24b85dd0a62c",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Effort balance",
         CaptionGerman="Saldo Aufwand",
         UnitEnglish="Hours",
         UnitGerman="Stunden",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="EmployeeInChargeId",
         Oid="10616247-31c9-44a2-9dcc-366e390ac891",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Employee in charge",
         CaptionGerman="Bearbeiter",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
      },
      new BusinessObjectField
      {
         Name="Finished",
         Oid="0b3a7e56-7b5d-4551-a86f-c3d63fdf2f9a",
         DataType=DataType.Boolean,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Finished",
         CaptionGerman="Abgeschlossen",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="LastModifiedByUserId",
         Oid="e6c4ac50-7842-4eb9-978a-b1af26129f6b",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Last modified by user",
         CaptionGerman="Letzter Bearbeiter",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="a6977267-27c7-4970-af9a-20410d618c95",
      },
      new BusinessObjectField
      {
         Name="LastModifiedOn",
         Oid="20132a87-5579-4d3f-8d1c-144d6150c5d4",
         DataType=DataType.DateTime,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Last modified on",
         CaptionGerman="Letzte Änderung",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="Name",
         Oid="ae40d51c-30ad-4823-bb7e-0c523e115816",
         DataType=DataType.Text,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Name",
         CaptionGerman="Bezeichnung",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="Notes",
         Oid="85f0ecb8-6175-4f1e-880d-87c3d4e30fe8",
         DataType=DataType.RichText,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Notes",
         CaptionGerman="Notizen",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="Number",
         Oid="094418ad-9d64-42f0-8d7d-90be7f37e327",
         DataType=DataType.NumberCode,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Number",
         CaptionGerman="Nummer",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="RevenueCompletion",
         Oid="fbb5e75d-79ef-4938-97f8-74338be30f86",
         DataType=DataType.Integer,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Revenue completion",
         CaptionGerman="Einnahmestand",
         UnitEnglish="%",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ScheduledCosts",
         Oid="629759eb-878d-4101-9e4a-5d111c8b9468",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Scheduled costs",
         CaptionGerman="Geplante Kosten",
         UnitEnglish="[%ClientCurrencyISOCode%]",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ScheduledDuration",
         Oid="8f68ef7c-225d-4e52-b3ef-7d9f8b25c4fe",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Scheduled duration",
         CaptionGerman="Geplante Dauer",
         UnitEnglish="Days",
         UnitGerman="Tage",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ScheduledEffort",
         Oid="a82a1c96-65f5-4171-8e31-e1f141af6fa8",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Scheduled effort",
         CaptionGerman="Geplanter Aufwand",
         UnitEnglish="Hours",
         UnitGerman="Stunden",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ScheduledEnd",
         Oid="74cffd84-721b-43af-8816-038f8879d4eb",
         DataType=DataType.Date,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Scheduled end",
         CaptionGerman="Geplantes Ende",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ScheduledMonetaryResult",
         Oid="5d9fb6de-bcdf-4245-a530-3403177a84f3",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Scheduled monetary result",
         CaptionGerman="Geplantes Ergebnis",
         UnitEnglish="[%ClientCurrencyISOCode%]",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="ScheduledRevenues",
         Oid="b351308e-3359-4ac1-bfe0-67a64c36d4de",
         DataType=DataType.Float,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Scheduled revenues",
         CaptionGerman="Geplante Einnahmen",
         UnitEnglish="[%ClientCurrencyISOCode%]",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="",
      },
      new BusinessObjectField
      {
         Name="StatusId",
         Oid="8137e73b-130d-498a-a0c9-53c4cff70f7f",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Status",
         CaptionGerman="",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="ebcb9500-c514-4abd-8142-97443d63f12b",
      },
      new BusinessObjectField
      {
         Name="VoucherAddressContactId",
         Oid="146cb71c-0234-4dc3-8ad7-9c6bc503cd3d",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Voucher address contact",
         CaptionGerman="Beleg-Adresskontakt",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="302ea54b-9286-4972-bc89-9821fdd70a1f",
      },
      new BusinessObjectField
      {
         Name="VoucherAddressId",
         Oid="a84cebfc-63c8-4a20-9e75-111b64259787",
         DataType=DataType.Lookup,
         DisplayFormat=DisplayFormat.Default,
         CaptionEnglish="Voucher address",
         CaptionGerman="Beleg-Adresse",
         UnitEnglish="",
         UnitGerman="",
         BusinessObjectOid="893b6e28-cb59-47be-8f68-0a22b65d3d95",
         LinkedBusinessObjectOid="5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
      },
        };
    }
}
