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
bool b0 = false;
try
{
        InitializeComponent();
        b0 = true;

}
finally
{
    // If InitializeComponent threw, dispose whatever it already created before the exception
    // leaves the constructor.
    if(b0 == false)
    {
        base.Dispose(true);
    }
}

}
void DisposeComponents()
{
System.ComponentModel.IContainer pk = components;
if (pk != null)
{
    pk.Dispose();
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
System.Drawing.SizeF iiv1 = new System.Drawing.SizeF();
iiv1.Width = 6F;
iiv1.Height = 12F;
this.AutoScaleDimensions = iiv1;
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
System.Drawing.Color iiv2;
iiv2 = System.Drawing.Color.FromArgb(128, 255, 128);
this.BackColor = iiv2;
this.Controls.Add(this.textBox1);
this.Name = "TangramCtrl";
this.ResumeLayout(false);
this.PerformLayout();

}
protected override void Dispose(bool disposing)
{
if(disposing)
{
    try
    {
        this.DisposeComponents();

    }
    finally
    {
        // In finally so the base control is disposed even if disposing components throws.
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
