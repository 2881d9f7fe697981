/*
 * Two xUnit tests drive DataWizardRangeSelector through a RangeController and read the results
 * back from the Navigator's ViewManager and the controller's State. The first test checks that
 * picking sets CollapseWindow on and off and reports only the addresses set while the selector's
 * own view is current. The second checks that an import hands the task id and range to the
 * controller's callback, and that the content set afterwards reaches the import handler.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;
using Talrotro.OfficeTools.UIProcess;
using Xunit;

public class DataWizardRangeSelectorTests
{
    [Fact]
    public void PickingARangeCollapsesTheWindowAndReportsAddressesOfItsView()
    {
        var navigator = new Navigator();
        // This test never imports, so no import callback is given.
        var controller = new RangeController(navigator, null);
        var selector = new DataWizardRangeSelector(controller, "Page");
        var picked = new List<string>();
        // Matches the "Page" name given to the selector, so addresses set now count as picks.
        controller.State.CurrentView = "Page";

        selector.StartSelector(picked.Add);
        // GetProperty returns object, so the expected value is a boxed true.
        Assert.Equal(true, navigator.ViewManager.GetProperty(controller.State.TaskId, "CollapseWindow"));
        controller.ExcelSelectedRangeAddress = "A1";
        // After leaving the view, "B2" must be ignored, which leaves picked holding only "A1".
        controller.State.CurrentView = "OtherPage";
        controller.ExcelSelectedRangeAddress = "B2";
        selector.StopSelector();

        Assert.Equal(new[] { "A1" }, picked);
        Assert.Equal(false, navigator.ViewManager.GetProperty(controller.State.TaskId, "CollapseWindow"));
    }

    [Fact]
    public void ImportingARangeHandsTaskAndAddressToExcelAndReportsTheContent()
    {
        var imports = new List<(Guid, string)>();
        string[] imported = null;
        // Records every (task id, address) pair the controller is asked to import.
        var controller = new RangeController(new Navigator(), (taskId, address) => imports.Add((taskId, address)));
        var selector = new DataWizardRangeSelector(controller, "Page");
        controller.State.CurrentView = "Page";

        selector.StartImportRange("A2:B3", content => imported = content);
        // Plays Excel's reply to the import; the handler should receive these rows unchanged.
        controller.ExcelSelectedRangeContent = new[] { "b,2", "c,3" };

        Assert.Equal(new[] { (controller.State.TaskId, "A2:B3") }, imports);
        Assert.Equal(new[] { "b,2", "c,3" }, imported);
    }
}
