using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime;
using Microsoft.VisualC;
using System.Security;
using System.Security.Permissions;
using ATL;
using TangramDotNetMainFrame;

#pragma warning disable 626, 824, 1974, 169, 414

namespace ATL
{
    #region Structs

    /// <summary>
    /// The layout pins this struct at four bytes whatever fields it declares; CopyFrom and Release
    /// pass pointers straight to Module1 without checking them, so both must be valid.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(64), DebugInfoInPDB]
    public struct NativeHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeHandle* target, NativeHandle* source)
        {
            Module1.mb(target, source);
        }
        [SpecialName]
        public static unsafe void Release(NativeHandle* handle)
        {
            Module1.mc(handle);
        }
    }

    #endregion

}

namespace TangramDotNetMainFrame
{
    public class TangramCtrl : UserControl
    {
        private TreeView treeView1;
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
        /// since each parent takes its child array; the tree is 195x193 (0xc3, 0xc1) inside a
        /// 227x226 control.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1;
            TreeNode treeNode5;
            TreeNode treeNode21;
            TreeNode treeNode51;
            TreeNode[] treeNodeArray5;
            TreeNode[] treeNodeArray13;
            TreeNode treeNode31 = new TreeNode("Node4");
            TreeNode[] treeNodeArray31 = new TreeNode[1];
            TreeNode[] treeNodeArray111 = treeNodeArray31;
            treeNodeArray111[0] = treeNode31;
            treeNode51 = new TreeNode("Node3", treeNodeArray111);
            TreeNode[] treeNodeArray51 = new TreeNode[1];
            TreeNode[] treeNodeArray131 = treeNodeArray51;
            treeNodeArray131[0] = treeNode51;
            treeNode21 = new TreeNode("Node2", treeNodeArray131);
            TreeNode[] treeNodeArray21 = new TreeNode[1];
            TreeNode[] treeNodeArray151 = treeNodeArray21;
            treeNodeArray151[0] = treeNode21;
            treeNode5 = new TreeNode("Node1", treeNodeArray151);
            TreeNode[] treeNodeArray3 = new TreeNode[1];
            TreeNode[] treeNodeArray52 = treeNodeArray3;
            treeNodeArray52[0] = treeNode5;
            treeNode1 = new TreeNode("Node0", treeNodeArray52);

            this.treeView1 = new TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new Point(11, 7);
            this.treeView1.Name = "treeView1";
            treeNode31.Name = "Node4";
            treeNode31.Text = "Node4";
            treeNode51.Name = "Node3";
            treeNode51.Text = "Node3";
            treeNode21.Name = "Node2";
            treeNode21.Text = "Node2";
            treeNode5.Name = "Node1";
            treeNode5.Text = "Node1";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Node0";
            treeNodeArray5 = new TreeNode[1];
            TreeNode[] treeNodeArray53 = treeNodeArray5;
            treeNodeArray53[0] = treeNode1;
            treeNodeArray13 = treeNodeArray5;
            this.treeView1.Nodes.AddRange(treeNodeArray13);
            this.treeView1.Size = new Size(0xc3, 0xc1);
            this.treeView1.TabIndex = 0;
            // 
            // TangramCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Name = "TangramCtrl";
            this.Size = new Size(0xe3, 0xe2);
            this.ResumeLayout(false);
        }
    }

}
