/*
 * Applies the service editor's locking rules. CheckLockingRules walks every field key of the edit
 * view and passes each one to FieldLockingRules. FieldLockingRules uses a switch that locks or
 * unlocks fields according to the current values of other fields. Ids with no matching case fall
 * through the switch and change nothing. Any exception raised inside a case is passed to
 * Helper.ExceptionHelper.ThrowException with a fixed message.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using System;
using System.Linq;

namespace fenriRen.Views.DefaultEditor.LockingRules
{
    using Helper = fenriRen.Helper;
    public static class ServiceLockingRules
    {
        /// <summary>
        /// This runs FieldLockingRules once per key, so every field with a case below gets its lock
        /// state recomputed from the current values.
        /// </summary>
        public static void CheckLockingRules(IEditView editView) 
        {
            var editViewFields = editView.GetEditViewFields();
            var fieldIds = editViewFields.Select(f => f.Key);

            foreach (var fieldId in fieldIds) 
            {
                FieldLockingRules(fieldId, editView);
            }
        }

        public static void FieldLockingRules(string fieldId, IEditView editView)
        {
            try
            {
                switch (fieldId)
                {
                    case "e2c6a93a-21bf-4378-a7cb-cb54d28cb674":
                        // Rufname
                        if (editView.GetEditViewField("7f640aa1-b3db-42a1-88e2-965ae239b38f").Value != null)
                        {
                            editView.LockField(fieldId);
                        }
                        else
                        {
                            editView.UnlockField(fieldId);
                        }
                        break;

                    case "692c4290-d581-4c2e-9476-4bcfab005881": // Wiedervorlage 

                        // `as string` turns a non-string into null, so only the exact string "6"
                        // locks the field; for example, "5" or null unlocks it.
                        if (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value as string == "6")
                        {
                            editView.LockField(fieldId);
                        }
                        else
                        {
                            editView.UnlockField(fieldId);
                        }

                        break;

                    case "a3970e65-2d44-4091-97cd-2b4d32b5bda7":
                        // Aufgabe

                        if (editView.GetEditViewField("e2c6a93a-21bf-4378-a7cb-cb54d28cb674").Value != null &&
                            ((string)editView.GetEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f").Value) == "1")
                        {
                            editView.UnlockField(fieldId);
                        }
                        else
                        {
                            editView.LockField(fieldId);

                        }
                        break;

                    case "1d6970a5-263d-454e-8eff-ff7c4d98e8fc":

                        // Wiedervorlage

                        if (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value as string == "6")
                        {
                            editView.LockField("d51e25e2-a332-4893-8b4e-fc792e625695");

                        }
                        else
                        {
                            editView.UnlockField("d51e25e2-a332-4893-8b4e-fc792e625695");
                        }


                        break;

                    // This case has no condition: whenever this id is processed, both fields are
                    // unlocked whatever any value holds.
                    case "e27073df-6062-48b0-85cb-6d81e105b043":
                        editView.UnlockField("2b9011af-e20c-470b-a0c6-3588f463bc1d");
                        editView.UnlockField("64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c");
                        break;
                }
            }
            catch (Exception ex)
            {
                Helper.ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
    }
}
