/*
 * Menu plug-in contract: start and stop hooks, plus the text and handler for its trigger.
 */
using System;

namespace Talrotro.OfficeTools.UIProcess
{
    public interface IUIServerMenuPlugIn
    {
        void Start();
        void Stop();
        bool DisplayAsMenu { get; }
        string TriggerText { get; }
        EventHandler Trigger { get; }
    }
}
