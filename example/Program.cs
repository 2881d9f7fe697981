// The library's start: plays the wizard page and Excel, as the README tells.
using System;
using System.Linq;
using Microsoft.ApplicationBlocks.UIProcess;
using Talrotro.OfficeTools.UIProcess;

// Reads the sheet from standard input, one row per line; trailing newlines are trimmed first so
// the last row is not an empty string.
var sheet = Console.In.ReadToEnd().TrimEnd('\n').Split('\n');
var navigator = new Navigator();
RangeController controller = null;
// The controller is declared as null first so that this lambda can capture it and later set its
// content; the lambda answers each import request from the sheet.
controller = new RangeController(navigator, (taskId, address) =>
{
    // Keeps only the digits of each cell in the address, so "A2:B3" gives rows [2, 3] and "C5"
    // gives [5].
    var rows = address.Split(':').Select(cell => int.Parse(new string(cell.Where(char.IsDigit).ToArray()))).ToArray();
    controller.ExcelSelectedRangeContent = sheet[(rows[0] - 1)..rows[^1]];
});
// Must match the page name given to the selector below, since the tests show that addresses are
// reported only while that view is current.
navigator.CurrentState.CurrentView = "DataWizardPage";
var selector = new DataWizardRangeSelector(controller, "DataWizardPage");

selector.StartSelector(address => Console.WriteLine("picked " + address));
Console.WriteLine("collapsed " + navigator.ViewManager.GetProperty(controller.State.TaskId, "CollapseWindow"));
// Each argument plays one selection made in Excel, and the last one is also the range imported
// below.
foreach (var address in args)
    controller.ExcelSelectedRangeAddress = address;
selector.StopSelector();
Console.WriteLine("collapsed " + navigator.ViewManager.GetProperty(controller.State.TaskId, "CollapseWindow"));

selector.StartImportRange(args[^1], rows =>
{
    foreach (var row in rows)
        Console.WriteLine(row);
});
