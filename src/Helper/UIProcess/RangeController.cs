/*
 * Controller whose state holds the selected Excel range address and content, and which hands range
 * imports to a host-supplied handler together with the task id.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Talrotro.OfficeTools.UIProcess
{

    public delegate void ImportExcelSelectedRangeContentHandler(Guid taskId, string rangeAddress);

    public class RangeController : ControllerBase
    {

        private ImportExcelSelectedRangeContentHandler _importExcelSelectedRangeContent;

        public RangeController(Navigator navigator,ImportExcelSelectedRangeContentHandler importSelected)
            : base(navigator)
        {
            _importExcelSelectedRangeContent = importSelected;

        }

        /// <summary>
        /// These state key strings must match the ones DataWizardRangeSelector switches on, or its
        /// callbacks never run.
        /// </summary>
        public string ExcelSelectedRangeAddress
        {
            get
            {

                return (string)State["ExcelSelectedRangeAddress"];
            }
            set
            {
                State["ExcelSelectedRangeAddress"] = value;
            }
        }

        public string[] ExcelSelectedRangeContent
        {
            get
            {

                return (string[])State["ExcelSelectedRangeContent"];
            }
            set
            {
                State["ExcelSelectedRangeContent"] = value;
            }
        }

        /// <summary>
        /// Stores the flag as a view property under this task for the view manager to act on.
        /// </summary>
        public void CollapseWindow(bool collapse)
        {
            Navigator.ViewManager.StoreProperty(State.TaskId, "CollapseWindow", collapse);
        }

        /// <summary>
        /// Virtual, so a subclass may override how an import is started.
        /// </summary>
        public virtual void ImportExcelSelectedRangeContent(string rangeAddress)
        {
            _importExcelSelectedRangeContent(State.TaskId, rangeAddress);
        }
	}
}
