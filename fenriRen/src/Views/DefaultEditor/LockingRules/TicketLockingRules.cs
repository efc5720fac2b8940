/*
 * Locks or unlocks ticket editor fields according to the current values of related fields, most of
 * them the field labelled Abgeschlossen (ebe88f7e...). FieldLockingRules handles one field id per
 * call, and ids without a case reach the default and change nothing. Errors are passed to
 * Helper.ExceptionHelper.ThrowException with a fixed message.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using System;

namespace fenriRen.Views.DefaultEditor.LockingRules
{
    using Helper = fenriRen.Helper;
    internal static class TicketLockingRules
    {
        public static void FieldLockingRules(string fieldId, IEditView editView)
        {
            try
            {
                switch (fieldId)
                {
                    case "f095a84e-c25c-4797-a5f3-3e41f52cdba9":
                        // Abgeschlossen am
                        if (editView.GetEditViewField("ebe88f7e-1d68-493a-b253-f04e4aff5649").Value == null)
                        {
                            editView.LockField(fieldId);
                        }
                        else
                        {
                            editView.UnlockField(fieldId);
                        }
                        break;

                    case "8f7a9446-fb1f-45b8-a2e0-5579332c31a1":
                        // Aufgabe

                        if (editView.GetEditViewField("ebe88f7e-1d68-493a-b253-f04e4aff5649").Value != null &&
                            ((string)editView.GetEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0").Value) == "1")
                        {
                            editView.UnlockField(fieldId);
                        }
                        else
                        {
                            editView.LockField(fieldId);

                        }
                        break;

                    case "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0":
                        // Createdby

                        if (editView.GetEditViewField("ebe88f7e-1d68-493a-b253-f04e4aff5649").Value != null)
                        {
                            editView.UnlockField(fieldId);
                        }
                        else
                        {
                            editView.LockField(fieldId);
                        }

                        break;

                    case "a8704fe7-75e0-4c8c-8059-d30ba932fbe7":
                        // Starttermin

                        if ((string)editView.GetEditViewField("a156db9e-14f2-4c96-9df7-4f6c9e89ceb8").Value != "4")
                        {
                            editView.LockField(fieldId);
                        }
                        else
                        {
                            editView.UnlockField(fieldId);
                        }

                        break;

                    case "ebe88f7e-1d68-493a-b253-f04e4aff5649":

                        // Abgeschlossen

                        if (editView.GetEditViewField("ebe88f7e-1d68-493a-b253-f04e4aff5649").Value == null)
                        {
                            editView.LockField("f095a84e-c25c-4797-a5f3-3e41f52cdba9");
                            editView.LockField("ffd62263-2655-45af-9843-0be252e0d54f");

                        }
                        else
                        {
                            editView.UnlockField("f095a84e-c25c-4797-a5f3-3e41f52cdba9");
                            editView.UnlockField("ffd62263-2655-45af-9843-0be252e0d54f");
                        }


                        break;

                    default:
                        // Nothing to do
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
