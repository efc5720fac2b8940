/*
 * Turns one record, held as a list of XML elements, into a Project for the simple editor view. The
 * class gives BaseRecordModel a fixed ObjectId, the field ids to load and a conversion. The
 * conversion reads each Project property from the record by field id through the inherited
 * GetRecordValue helpers. Plain reads fill string properties, and GetRecordValue<T> fills the
 * bool, DateTime, float and int ones. DefaultRegionName is the one property not read straight from
 * the record: ProjectsBo derives it from the region value.
 */
using fenriRen.BusinessObjects;
using fenriRen.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Apart from its three overrides, all behaviour comes from BaseRecordModel&lt;Project&gt;.
    /// </summary>
    internal class ProjectEditorModel
        : BaseRecordModel<Project>
    {
        /// <summary>
        /// Fixed object id returned to the base class, the same on every access.
        /// </summary>
        protected override string ObjectId => "893b6e28-cb59-47be-8f68-0a22b65d3d95";

        /// <summary>
        /// There is one entry per id read in ConvertRecordToItem. A new array is built on every
        /// access. A dotted entry joins two ids: 8428f033… alone fills CustomerId, and
        /// 8428f033….5800e63b… fills CustomerName. A property added to the conversion needs its id
        /// here too, so the two lists stay in step.
        /// </summary>
        protected override string[] LoadingFieldIds =>
        new[]
        {
            "f42cae09-9186-48ee-a760-4de50ef70110",
            "094418ad-9d64-42f0-8d7d-90be7f37e327",
            "ae40d51c-30ad-4823-bb7e-0c523e115816",
            "89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3.3de340bd-cdcd-48fa-83cb-572c0cf4e2c7",
            "8428f033-4b1c-4221-a0de-1e641443efa5",
            "8428f033-4b1c-4221-a0de-1e641443efa5.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "10616247-31c9-44a2-9dcc-366e390ac891",
            "10616247-31c9-44a2-9dcc-366e390ac891.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "8137e73b-130d-498a-a0c9-53c4cff70f7f.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3",
            "0b3a7e56-7b5d-4551-a86f-c3d63fdf2f9a",
            "dd4cfa82-2215-4c21-bfb6-8e801ae05a5a",
            "74cffd84-721b-43af-8816-038f8879d4eb",
            "8f68ef7c-225d-4e52-b3ef-7d9f8b25c4fe",
            "a82a1c96-65f5-4171-8e31-e1f141af6fa8",
            "e875d9f9-f9cc-4429-af3c-5b473b8125f5",
            "afb2712b-a53f-4d96-88c5-9e0e59ce57d1",
            "7dacaa41-2c8e-463b-a187-c0db8410e7dc",
            "2e2d12cb-2321-4f5a-8fe1-2159113ce011",
            "8c788fbb-0835-40b2-b468-2cec332772fa",
            "3baa327b-2d2b-412f-bcb9-24b85dd0a62c",
            "a8e7a822-74d3-45be-9444-9329a484879e",
            "a7d14416-dd2e-410b-aadd-ba67ef9c4a14.75ba6380-325b-4db7-a904-313f4cf10708",
            "9f7e5dc0-e584-470a-a88a-a29598e36ba6.2f66eedf-7687-4ef5-8324-11939ee39b99",
            "4f2537d8-9115-4e97-9aa8-61253bd54d4f.cd89c4ae-b567-4e5b-bb1f-8154bc5fbef2",
        };

        /// <summary>
        /// Builds the item in one object initializer, with no state kept between calls.
        /// </summary>
        protected override Project ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a new Project with nothing set here rather than null, so the
            // caller always receives an object.
            if (null == record)
                return new Project();

            // The region id a8e7a822… is read twice: once into DefaultRegion and once as the
            // argument to ProjectsBo.GetDefaultRegionName, whose result becomes DefaultRegionName.
            // Typed reads return Finished as bool, the three dates as DateTime, Completion as int
            // and the durations, efforts and balances as float. What a missing field yields
            // depends on GetRecordValue.
            return new Project
            {
                Id = GetRecordValue(record, "f42cae09-9186-48ee-a760-4de50ef70110"),
                Number = GetRecordValue(record, "094418ad-9d64-42f0-8d7d-90be7f37e327"),
                Name = GetRecordValue(record, "ae40d51c-30ad-4823-bb7e-0c523e115816"),
                CategoryName = GetRecordValue(record, "89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3.3de340bd-cdcd-48fa-83cb-572c0cf4e2c7"),
                CustomerId = GetRecordValue(record, "8428f033-4b1c-4221-a0de-1e641443efa5"),
                CustomerName = GetRecordValue(record, "8428f033-4b1c-4221-a0de-1e641443efa5.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                EmployeeInChargeId = GetRecordValue(record, "10616247-31c9-44a2-9dcc-366e390ac891"),
                EmployeeInChargeName = GetRecordValue(record, "10616247-31c9-44a2-9dcc-366e390ac891.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                StatusName = GetRecordValue(record, "8137e73b-130d-498a-a0c9-53c4cff70f7f.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3"),
                Finished = GetRecordValue<bool>(record, "0b3a7e56-7b5d-4551-a86f-c3d63fdf2f9a"),
                Begin = GetRecordValue<System.DateTime>(record, "dd4cfa82-2215-4c21-bfb6-8e801ae05a5a"),
                ScheduledEnd = GetRecordValue<System.DateTime>(record, "74cffd84-721b-43af-8816-038f8879d4eb"),
                ScheduledDuration = GetRecordValue<float>(record, "8f68ef7c-225d-4e52-b3ef-7d9f8b25c4fe"),
                ScheduledEffort = GetRecordValue<float>(record, "a82a1c96-65f5-4171-8e31-e1f141af6fa8"),
                Completion = GetRecordValue<int>(record, "e875d9f9-f9cc-4429-af3c-5b473b8125f5"),
                ActualEnd = GetRecordValue<System.DateTime>(record, "afb2712b-a53f-4d96-88c5-9e0e59ce57d1"),
                ActualDuration = GetRecordValue<float>(record, "7dacaa41-2c8e-463b-a187-c0db8410e7dc"),
                ActualEffort = GetRecordValue<float>(record, "2e2d12cb-2321-4f5a-8fe1-2159113ce011"),
                DurationBalance = GetRecordValue<float>(record, "8c788fbb-0835-40b2-b468-2cec332772fa"),
                EffortBalance = GetRecordValue<float>(record, "3baa327b-2d2b-412f-bcb9-24b85dd0a62c"),
                DefaultRegion = GetRecordValue(record, "a8e7a822-74d3-45be-9444-9329a484879e"),
                DefaultRegionName = ProjectsBo.GetDefaultRegionName(GetRecordValue(record, "a8e7a822-74d3-45be-9444-9329a484879e")),
                DefaultCostCentreName = GetRecordValue(record, "a7d14416-dd2e-410b-aadd-ba67ef9c4a14.75ba6380-325b-4db7-a904-313f4cf10708"),
                DefaultPaymentTermName = GetRecordValue(record, "9f7e5dc0-e584-470a-a88a-a29598e36ba6.2f66eedf-7687-4ef5-8324-11939ee39b99"),
                DefaultPriceGroupName = GetRecordValue(record, "4f2537d8-9115-4e97-9aa8-61253bd54d4f.cd89c4ae-b567-4e5b-bb1f-8154bc5fbef2"),
            };
        }
    }
}
