/*
 * Bridges a wizard range picker to a RangeController. The start calls store a callback and ask the
 * controller to collapse the window or import a range. The controller's state-change events for
 * the selected range's address and content are then passed to those callbacks. Events are passed
 * on only while the state's current view equals the view name given at construction, so several
 * selectors can share one controller.
 */
using Microsoft.ApplicationBlocks.UIProcess;
using WizardControls;

namespace Talrotro.OfficeTools.UIProcess
{
    public class DataWizardRangeSelector : IRangePickerSelector
    {
        private readonly RangeController controller; 
        private readonly string viewName;
        /// <summary>
        /// Each start call replaces the earlier callback, so only the latest one is invoked.
        /// </summary>
        private RangeSelectedHandler RangeSelected;
        private RangeImportedHandler RangeImported;

        public DataWizardRangeSelector(RangeController controller, string viewName)
        {
            this.controller = controller;
            this.viewName = viewName;
            this.controller.State.StateChanged += State_StateChanged;
        }

        void State_StateChanged(object sender, StateChangedEventArgs e)
        {
            switch (e.Key)
            {
                case "ExcelSelectedRangeAddress":
                    if(controller.State.CurrentView == viewName && RangeSelected != null)
                        RangeSelected(controller.ExcelSelectedRangeAddress);
		            return;
                case "ExcelSelectedRangeContent":
                    if(controller.State.CurrentView == viewName)
                        RangeImported(controller.ExcelSelectedRangeContent);
                    return;
            }
        }

        #region IRangePickerSelector Members

        public void StartSelector(RangeSelectedHandler RangeSelected)
        {
            this.RangeSelected = RangeSelected;
            // StopSelector reverses this by storing false.
            controller.CollapseWindow(true);

        }

        public void StopSelector()
        {
            controller.CollapseWindow(false);

        }

        public void StartImportRange(string range, RangeImportedHandler RangeImported)
        {
            this.RangeImported = RangeImported;
            controller.ImportExcelSelectedRangeContent(range);
        }

        #endregion
    }
}
