/*
 * Holds one shared list of name-and-command workflows that callers fill directly. It shows all the
 * names in a single alert, or runs one workflow by sending its command to the active document.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;

namespace WorkflowMgd
{
  public class Workflow
  {
    public string Name;
    public string Command;
  }

  public static class InteropServices
  {
    public static readonly List<Workflow> Workflows = new List<Workflow>();

    public static void ShowWorkflowBrowser()
    {
      Application.ShowAlertDialog(string.Join("\n", Workflows.Select(workflow => workflow.Name)));
    }

    public static void ExecuteWorkflow(Workflow workflow)
    {
      // The trailing space submits the command as Enter would.
      Application.DocumentManager.MdiActiveDocument.SendStringToExecute(workflow.Command + " ", true,
                                                                        false, true);
    }
  }
}
