// Does the native host program's part, which is not on these machines: makes the host's
// document, creates the parts' application and document objects, and shows the six panes.

using System;
using System.Windows.Forms;

/// <summary>
/// Runs the parts in one process: it builds a native document, takes two application objects and
/// two document objects through their startup calls, and then shows every pane type in one window.
/// </summary>
static unsafe class Program
{
    /// <summary>
    /// Assembly-qualified names that Type.GetType resolves at run time with throwOnError set, so a
    /// missing assembly or type throws instead of giving null. The panes appear in this order.
    /// </summary>
    static readonly string[] PaneTypes =
    {
        "TangramDotNetDoc.TangramCtrl, TangramDotNetDoc",
        "TangramDotNetComponent1.TangramCtrl, TangramDotNetComponent1",
        "TangramDotNetComponent2.TangramCtrl, TangramDotNetComponent2",
        "TangramDotNetDoc3.TangramCtrl, TangramDotNetDoc3",
        "TangramDotNetMainFrame.TangramCtrl, ATL",
        "TangramDotNetMainFrame1.TangramCtrl, TangramDotNetMainFrame1",
    };

    /// <summary>
    /// Prefixing the sender's full type name keeps console lines apart when classes in different
    /// namespaces share a name.
    /// </summary>
    static void Say(object sender, string what)
    {
        Console.WriteLine(sender.GetType().FullName + ": " + what);
    }

    [STAThread]
    static void Main(string[] args)
    {
        // With no argument the document counts as new and is titled Untitled; otherwise the first
        // argument becomes the title and the open branch below runs.
        string fileName = args.Length > 0 ? args[0] : null;
        COleDocument* doc = COleDocument.Create(fileName ?? "Untitled");
        // The application objects end up with this document as their m_pDoc, so it is set before
        // they are created.
        Module1.g_pTangramImpl->m_pDocument = doc;

        var application = new ApplicationContext();
        var mainFrame = new TangramDotNetMainFrame.AppObject();
        var mainFrame1 = new TangramDotNetMainFrame1.AppObject();
        // Both application objects share one ApplicationContext, which later owns the message loop
        // through MainForm.
        mainFrame.ExternalApplication = application;
        mainFrame.OnStartUp += () => Say(mainFrame, "OnStartUp");
        mainFrame.OnAppOpen += () => Say(mainFrame, "OnAppOpen");
        mainFrame.OnAppClose += () => Say(mainFrame, "OnAppClose");
        mainFrame1.ExternalApplication = application;
        mainFrame1.OnStartUp += () => Say(mainFrame1, "OnStartUp");
        mainFrame1.OnAppOpen += () => Say(mainFrame1, "OnAppOpen");
        mainFrame1.OnAppClose += () => Say(mainFrame1, "OnAppClose");
        // Handlers are attached before this point because a Fire_ call only reaches handlers
        // already subscribed. Each object runs InitInstance, its startup event and OnCreate, in
        // that order.
        mainFrame.InitInstance();
        mainFrame.Fire_OnStartUp();
        mainFrame.OnCreate();
        mainFrame1.InitInstance();
        mainFrame1.Fire_OnStartUp();
        mainFrame1.OnCreate();

        var doc1 = new TangramDotNetDoc1.TangramDotNetDoc1DocObject();
        var doc3 = new TangramDotNetDoc3.TangramDotNetDoc3DocObject();
        doc1.OnNewDoc += () => Say(doc1, "OnNewDoc");
        doc1.OnOpenDoc += () => Say(doc1, "OnOpenDoc");
        doc1.OnCloseDoc += () => Say(doc1, "OnCloseDoc");
        doc3.OnNewDoc += () => Say(doc3, "OnNewDoc");
        doc3.OnOpenDoc += () => Say(doc3, "OnOpenDoc");
        doc3.OnCloseDoc += () => Say(doc3, "OnCloseDoc");
        // Each document object takes the native document pointer of its application object, so its
        // Caption reads that document's title.
        doc1.m_pDoc = mainFrame.m_pDoc;
        doc3.m_pDoc = mainFrame1.m_pDoc;
        Say(doc1, "Caption " + doc1.Caption);
        Say(doc3, "Caption " + doc3.Caption);
        doc1.ExternalDocument = (IntPtr)doc;
        doc3.ExternalDocument = (IntPtr)doc;
        // A file name selects the open path; otherwise both documents take the new path. Each
        // object runs its handler first and then raises the event.
        if (fileName != null)
        {
            doc1.OnOpenDocument();
            doc1.Fire_OpenDoc();
            doc3.OnOpenDocument();
            doc3.Fire_OpenDoc();
        }
        else
        {
            doc1.OnNewDocument();
            doc1.Fire_NewDoc();
            doc3.OnNewDocument();
            doc3.Fire_NewDoc();
        }

        // The window title is doc1's Caption, which is the native document's title.
        var window = new Form { Text = doc1.Caption, Width = 760, Height = 560 };
        var panes = new FlowLayoutPanel { Dock = DockStyle.Fill };
        // Each pane needs a public parameterless constructor and must derive from Control, or
        // creation or the cast throws.
        foreach (string typeName in PaneTypes)
            panes.Controls.Add((Control)Activator.CreateInstance(Type.GetType(typeName, true)));
        window.Controls.Add(panes);
        // The application-open events wait until the window is first shown.
        window.Shown += (sender, e) =>
        {
            mainFrame.Fire_OnAppOpen();
            mainFrame1.Fire_OnAppOpen();
        };
        // Documents report closing before the application objects shut down, and each frame runs
        // OnClose before its close event.
        window.FormClosed += (sender, e) =>
        {
            doc1.Fire_CloseDoc();
            doc3.Fire_CloseDoc();
            mainFrame.OnClose();
            mainFrame.Fire_OnAppClose();
            mainFrame1.OnClose();
            mainFrame1.Fire_OnAppClose();
        };
        // Setting MainForm makes the context end the loop when this window closes, so Run returns
        // after FormClosed.
        application.MainForm = window;
        Application.Run(application);
    }
}
