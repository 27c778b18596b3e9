/*
 * Fills an AutoCAD application-menu submenu with one item per workflow from InteropServices,
 * followed by a Workflow Manager entry, and runs whichever item is chosen. The first
 * WorkflowMenuOpening call also subscribes to the application menu's SubMenuOpening event, so
 * later openings rebuild the list through the same populate routine.
 */
using System;
using System.Windows;
using Autodesk.Windows;
using Autodesk.AutoCAD.ApplicationServices;

namespace WorkflowMgd
{
  public partial class WorkflowMenuServices : IDisposable
  {
    private static bool m_bInitialized;

    public static void Initialize()
    {
      if (!m_bInitialized)
      {
        // The flag is set before subscribing and is never cleared, so the handler is attached at
        // most once however often menus open.
        m_bInitialized = true;
        ComponentManager.ApplicationMenu.SubMenuOpening +=
          new EventHandler<EventArgs>(OnSubMenuOpening);
      }
    }

    public static void WorkflowMenuOpening(ApplicationMenuItem menuItem)
    {
      Initialize();
      PopulateWorkflowMenuItems(menuItem);
    }

    public static bool ExecuteWorkflowMenuItem(ApplicationMenuItem menuItem)
    {
      if (menuItem == null)
        return false;

      // If the user invoked the Workflow Manager, then show it
      if (string.Compare(menuItem.Id, "AcSuitesWorkflowManager", true) == 0)
      {
        InteropServices.ShowWorkflowBrowser();
        return true;
      }

      // Otherwise, execute the command
      InteropServices.ExecuteWorkflow((Workflow)menuItem.CommandParameter);
      return true;
    }

    #region "Private"

    private WorkflowMenuServices()
    {
    }

    private static void OnSubMenuOpening(object sender, EventArgs args)
    {
      PopulateWorkflowMenuItems((ApplicationMenuItem)sender);
    }

    private static void PopulateWorkflowMenuItems(ApplicationMenuItem menuItem)
    {
      // Clearing first makes each opening rebuild from the current workflows rather than append,
      // keeping the manager entry last.
      menuItem.Items.Clear();
      foreach (Workflow workflow in InteropServices.Workflows)
      {
        menuItem.Items.Add(new ApplicationMenuItem { Text = workflow.Name, CommandParameter = workflow });
      }
      menuItem.Items.Add(new ApplicationMenuItem { Id = "AcSuitesWorkflowManager",
                                                   Text = "Workflow Manager" });
    }

    #endregion "Private"

    #region "IDisposable implementation"

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
