// Plays the host: opens the Workflows menu, installs Name=Command arguments, reopens it, picks each item.
#:project ../src/WorkflowMgd.csproj
using Autodesk.Windows;
using WorkflowMgd;

ApplicationMenuItem menu = new ApplicationMenuItem { Text = "Workflows" };
WorkflowMenuServices.WorkflowMenuOpening(menu);
foreach (string argument in args)
{
  string[] pair = argument.Split('=');
  InteropServices.Workflows.Add(new Workflow { Name = pair[0], Command = pair[1] });
}
ComponentManager.ApplicationMenu.OpenSubMenu(menu);
foreach (ApplicationMenuItem item in menu.Items)
{
  Console.WriteLine(item.Text + ": " + WorkflowMenuServices.ExecuteWorkflowMenuItem(item));
}
