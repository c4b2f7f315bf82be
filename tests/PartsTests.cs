// Each job, run through the parts' own classes as the host joins them. One class, so the
// tests that set the host's current document run one at a time.

extern alias MainFrame1;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public unsafe class PartsTests
{
    /// <summary>
    /// Pointer types can't be generic arguments, so Action&lt;int*&gt; is not possible; these
    /// delegates let CopyThenClear run every wrapper's copy and clear pair on plain ints.
    /// </summary>
    delegate void Copy(int* target, int* source);
    delegate void Clear(int* value);

    /// <summary>
    /// Each row gives a pane's type name, its expected BackColor.Name and the expected description
    /// of its child controls.
    /// </summary>
    [Theory]
    [InlineData("TangramDotNetDoc.TangramCtrl, TangramDotNetDoc", "ff80ff80", "TextBox")]
    [InlineData("TangramDotNetComponent1.TangramCtrl, TangramDotNetComponent1", "ff80ffff", "Button:button1")]
    [InlineData("TangramDotNetComponent2.TangramCtrl, TangramDotNetComponent2", "ffff8000", "DateTimePicker")]
    [InlineData("TangramDotNetDoc3.TangramCtrl, TangramDotNetDoc3", "ffff8000", "Button:button1,Button:button1")]
    [InlineData("TangramDotNetMainFrame.TangramCtrl, ATL", "Control", "Node0>Node1>Node2>Node3>Node4")]
    [InlineData("TangramDotNetMainFrame1.TangramCtrl, TangramDotNetMainFrame1", "Control", "TrackBar")]
    public void PaneCreatedFromItsTypeNameHoldsItsWidgets(string typeName, string color, string widgets)
    {
        // Setting throwOnError fails the row outright if the type can't be loaded. The using
        // statement disposes the pane and its children after the checks.
        using (var pane = (UserControl)Activator.CreateInstance(Type.GetType(typeName, true)))
        {
            Assert.Equal(color, pane.BackColor.Name);
            // Children are described in the order of the Controls collection and joined by commas.
            // For example, Doc3 expects two buttons that are both labelled button1.
            Assert.Equal(widgets, string.Join(",", pane.Controls.Cast<Control>().Select(Describe)));
        }
    }

    /// <summary>
    /// Gives a button its text, a tree its chain of node texts, and any other control its bare type
    /// name.
    /// </summary>
    static string Describe(Control widget)
    {
        if (widget is Button)
            return "Button:" + widget.Text;
        if (!(widget is TreeView tree))
            return widget.GetType().Name;
        var names = new List<string>();
        // Walks down the first node at each level and requires exactly one node per level,
        // stopping at an empty level. The MainFrame pane yields Node0>Node1>Node2>Node3>Node4.
        for (var nodes = tree.Nodes; nodes.Count > 0; nodes = nodes[0].Nodes)
        {
            Assert.Single(nodes);
            names.Add(nodes[0].Text);
        }
        return string.Join(">", names);
    }

    [Fact]
    public void DocumentObjectsShowTheTitleAndRaiseTheirEvents()
    {
        var doc1 = new TangramDotNetDoc1.TangramDotNetDoc1DocObject();
        var doc3 = new TangramDotNetDoc3.TangramDotNetDoc3DocObject();
        var seen = new List<string>();
        // Events raised before any handler is attached must not throw. Caption is empty while
        // m_pDoc is unset.
        doc1.Fire_NewDoc();
        doc3.Fire_OpenDoc();
        Assert.Equal("", doc1.Caption);
        Assert.Equal("", doc3.Caption);
        doc1.OnNewDoc += () => seen.Add("doc1 new");
        doc1.OnOpenDoc += () => seen.Add("doc1 open");
        doc1.OnCloseDoc += () => seen.Add("doc1 close");
        doc3.OnNewDoc += () => seen.Add("doc3 new");
        doc3.OnOpenDoc += () => seen.Add("doc3 open");
        doc3.OnCloseDoc += () => seen.Add("doc3 close");
        // Giving the two objects different titles shows that each Caption reads its own m_pDoc.
        doc1.m_pDoc = COleDocument.Create("report.txt");
        doc3.m_pDoc = COleDocument.Create("Untitled");
        doc1.ExternalDocument = this;
        doc3.ExternalDocument = this;
        // The expected list has exactly one entry per Fire_ call, in call order, so OnNewDocument
        // and OnOpenDocument must raise no events themselves.
        doc1.OnNewDocument();
        doc1.Fire_NewDoc();
        doc3.OnOpenDocument();
        doc3.Fire_OpenDoc();
        doc1.Fire_OpenDoc();
        doc3.Fire_NewDoc();
        doc1.Fire_CloseDoc();
        doc3.Fire_CloseDoc();
        Assert.Equal("report.txt", doc1.Caption);
        Assert.Equal("Untitled", doc3.Caption);
        Assert.Equal(new[] { "doc1 new", "doc3 open", "doc1 open", "doc3 new", "doc1 close", "doc3 close" }, seen);
    }

    [Fact]
    public void AppObjectsTakeTheCurrentDocumentAndRaiseTheirEvents()
    {
        COleDocument* doc = COleDocument.Create("Untitled");
        // The app objects read the host's current document from this shared global, so it is set
        // before they are constructed.
        Module1.g_pTangramImpl->m_pDocument = doc;
        var mainFrame = new TangramDotNetMainFrame.AppObject { ExternalApplication = this };
        // The extern alias separates MainFrame1's assembly, whose type names overlap with those of
        // the ATL assembly.
        var mainFrame1 = new MainFrame1::TangramDotNetMainFrame1.AppObject { ExternalApplication = this };
        var seen = new List<string>();
        // Both of these calls happen before any subscription, so they must not throw and must add
        // nothing to seen.
        mainFrame.Fire_OnStartUp();
        mainFrame1.Fire_OnAppClose();
        mainFrame.OnStartUp += () => seen.Add("frame startup");
        mainFrame.OnAppOpen += () => seen.Add("frame open");
        mainFrame.OnAppClose += () => seen.Add("frame close");
        mainFrame1.OnStartUp += () => seen.Add("frame1 startup");
        mainFrame1.OnAppOpen += () => seen.Add("frame1 open");
        mainFrame1.OnAppClose += () => seen.Add("frame1 close");
        mainFrame.InitInstance();
        mainFrame.Fire_OnStartUp();
        mainFrame.OnCreate();
        mainFrame1.InitInstance();
        mainFrame1.Fire_OnStartUp();
        mainFrame1.OnCreate();
        mainFrame.Fire_OnAppOpen();
        mainFrame1.Fire_OnAppOpen();
        mainFrame.OnClose();
        mainFrame.Fire_OnAppClose();
        mainFrame1.OnClose();
        mainFrame1.Fire_OnAppClose();
        // Both app objects must hold the pointer from the global, not a copy of the document.
        Assert.True(mainFrame.m_pDoc == doc);
        Assert.True(mainFrame1.m_pDoc == doc);
        // Only the six Fire_ calls add entries, so InitInstance, OnCreate and OnClose must raise
        // no events themselves.
        Assert.Equal(new[] { "frame startup", "frame1 startup", "frame open", "frame1 open", "frame close", "frame1 close" }, seen);
    }

    [Fact]
    public void WrappersCopyAndClearTheirNativeValue()
    {
        // Runs the same check on all four wrapper types. MainFrame1's NativeHandle names its copy
        // method Assign.
        CopyThenClear((t, s) => ATL.ValueHolder.CopyFrom((ATL.ValueHolder*)t, (ATL.ValueHolder*)s),
            v => ATL.ValueHolder.Destroy((ATL.ValueHolder*)v));
        CopyThenClear((t, s) => ATL.NativeHandle.CopyFrom((ATL.NativeHandle*)t, (ATL.NativeHandle*)s),
            v => ATL.NativeHandle.Release((ATL.NativeHandle*)v));
        CopyThenClear((t, s) => MainFrame1::ATL.NativeHandle.Assign((MainFrame1::ATL.NativeHandle*)t, (MainFrame1::ATL.NativeHandle*)s),
            v => MainFrame1::ATL.NativeHandle.Release((MainFrame1::ATL.NativeHandle*)v));
        CopyThenClear((t, s) => ATL.NativeLink.Attach((ATL.NativeLink*)t, (ATL.NativeLink*)s),
            v => ATL.NativeLink.Detach((ATL.NativeLink*)v));
    }

    /// <summary>
    /// Starting target at 0 and using a nonzero source means a copy that writes nothing fails the
    /// first assert. The source must stay unchanged after the copy, and the clear must set target
    /// to 0.
    /// </summary>
    static void CopyThenClear(Copy copy, Clear clear)
    {
        int source = 0x12345678, target = 0;
        copy(&target, &source);
        Assert.Equal(0x12345678, target);
        Assert.Equal(0x12345678, source);
        clear(&target);
        Assert.Equal(0, target);
    }
}
