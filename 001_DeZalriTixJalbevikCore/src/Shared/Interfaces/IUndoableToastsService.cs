/*
 * Shows a toast with an undo option and takes separate callbacks for the action, its undo and a
 * final step; one overload also takes a duration.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IUndoableToastsService
    {
        void CreateAndShowToast(string message, string undoText, Action action, Action undoAction, Action finalizeAction, TimeSpan duration);
        void CreateAndShowToast(string message, string undoText, Action action, Action undoAction, Action finalizeAction);
    }
}
