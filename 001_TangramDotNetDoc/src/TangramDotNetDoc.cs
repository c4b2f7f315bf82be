/*
 * Defines a WinForms user control holding one text box on a green background, and a class with two
 * raw pointer fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualC;

namespace TangramDotNetDoc
{
public class CDotNetObj1 
{
public unsafe CTestFormView11 *MfcWindow;
public unsafe void *m_pTangramObj;

}
public class TangramCtrl : System.Windows.Forms.UserControl
{
public TangramCtrl()
{
bool initialized = false;
// If InitializeComponent throws, the base control is disposed before the exception propagates.
try
{
        InitializeComponent();
        initialized = true;

}
finally
{
    if(!initialized)
    {
        base.Dispose(true);
    }
}

}
void DisposeComponents()
{
System.ComponentModel.IContainer container = components;
if (container != null)
{
    container.Dispose();
}

}
void InitializeComponent()
{
this.textBox1 = new System.Windows.Forms.TextBox();
this.SuspendLayout();
//
//textBox1
//
this.textBox1.Location = new System.Drawing.Point(16, 21);
this.textBox1.Name = "textBox1";
this.textBox1.Size = new System.Drawing.Size(116, 21);
this.textBox1.TabIndex = 0;
//
//TangramCtrl
//
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
this.Controls.Add(this.textBox1);
this.Name = "TangramCtrl";
this.ResumeLayout(false);
this.PerformLayout();

}
protected override void Dispose(bool disposing)
{
if(disposing)
{
    // The finally makes base disposal run even if disposing the container throws.
    try
    {
        this.DisposeComponents();

    }
    finally
    {
        base.Dispose(disposing);
    }
}
else
{
    base.Dispose(disposing);
}

}
private System.ComponentModel.Container components;
System.Windows.Forms.TextBox textBox1;

}
}
