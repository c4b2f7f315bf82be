/*
 * A user control that hosts one TreeView, filled with a fixed five-level node chain. If setup
 * fails, the constructor disposes the control and rethrows. Disposing with true releases the
 * components container before the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TangramDotNetMainFrame
{
    public class TangramCtrl : UserControl
    {
        private TreeView treeView1;
        /// <summary>
        /// Not assigned in the shown code, so it can be null; DisposeComponents checks for that.
        /// </summary>
        private Container components;

        public TangramCtrl()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        private void DisposeComponents() {
            Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        /// <summary>
        /// Builds one chain Node0 &gt; Node1 &gt; Node2 &gt; Node3 &gt; Node4, innermost first
        /// since each parent takes its child array; the tree is 195x193 inside a
        /// 227x226 control.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode4 = new TreeNode("Node4");
            TreeNode treeNode3 = new TreeNode("Node3", new TreeNode[] { treeNode4 });
            TreeNode treeNode2 = new TreeNode("Node2", new TreeNode[] { treeNode3 });
            TreeNode treeNode1 = new TreeNode("Node1", new TreeNode[] { treeNode2 });
            TreeNode treeNode0 = new TreeNode("Node0", new TreeNode[] { treeNode1 });

            this.treeView1 = new TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new Point(11, 7);
            this.treeView1.Name = "treeView1";
            treeNode4.Name = "Node4";
            treeNode4.Text = "Node4";
            treeNode3.Name = "Node3";
            treeNode3.Text = "Node3";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Node2";
            treeNode1.Name = "Node1";
            treeNode1.Text = "Node1";
            treeNode0.Name = "Node0";
            treeNode0.Text = "Node0";
            this.treeView1.Nodes.AddRange(new TreeNode[] { treeNode0 });
            this.treeView1.Size = new Size(195, 193);
            this.treeView1.TabIndex = 0;
            // 
            // TangramCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Name = "TangramCtrl";
            this.Size = new Size(227, 226);
            this.ResumeLayout(false);
        }
    }

}
