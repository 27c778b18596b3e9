// Stand-in for the host CAD program.
using System;
using System.Collections.Generic;

namespace Autodesk.Windows
{
  public class RibbonCommandItem { public string Id; public string Text; public object CommandParameter; }
  public class ApplicationMenuItem : RibbonCommandItem { public List<ApplicationMenuItem> Items = new(); }
  public class ApplicationMenu
  {
    public event EventHandler<EventArgs> SubMenuOpening;
    public void OpenSubMenu(ApplicationMenuItem item) { SubMenuOpening?.Invoke(item, EventArgs.Empty); }
  }
  public static class ComponentManager { public static ApplicationMenu ApplicationMenu = new(); }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
  public static class Application
  {
    public static DocumentCollection DocumentManager = new();
    public static void ShowAlertDialog(string message) { Console.WriteLine(message); }
  }
  public class DocumentCollection { public Document MdiActiveDocument = new(); }
  public class Document
  {
    /// <summary>
    /// Prints the string at once, unlike AutoCAD, which queues it for the document's command line.
    /// </summary>
    public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand) { Console.WriteLine(command); }
  }
}
