/*
 * A WinForms user control stands for one item of a sequence: it can be dragged onto another such
 * control to insert or replace items, and a right-click menu removes it. A left press records a
 * small box around the pointer, and mouse move starts a drag once the pointer leaves it, carrying
 * the control in a SequenceDragInfo. The target checks on drag enter whether its DataContext
 * accepts the data and, if so, shows DragOverColor. On drop it restores its color and edits the
 * Sequence that holds its DataContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenroVik.Models;
using RenroVik.Utilities;
using Telerik.WinControls.UI;

namespace RenroVik.UserControls
{
    public class SequenceItemControl : UserControl
    {
        /// <summary>
        /// Set on left press and emptied on mouse up; mouse move passes it to Drag.IsDragging to
        /// decide when a drag begins.
        /// </summary>
        protected Rectangle dragBoxFromMouseDown;
        protected Point screenOffset;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for Hovering; it changes only through the property so that a change
        /// triggers a repaint.
        /// </summary>
        private bool _Hovering = false;

        public Color InitialBackColor { get; set; }
        public Color DragOverColor { get; set; }

        public SequenceItemControl() : base()
        {
            InitializeComponent();
            this.AllowDrop = true;
            // InitialBackColor is the color that drag leave and drop restore after a drag-over
            // highlight.
            InitialBackColor = BackColor = Color.FromArgb(64, 64, 64);
            DragOverColor = Color.Orange;

            MouseDown += new MouseEventHandler(SequenceItemControl_MouseDown);
            MouseUp += new MouseEventHandler(SequenceItemControl_MouseUp);
            DragEnter += new DragEventHandler(SequenceItemControl_DragEnter);
            DragLeave += new EventHandler(SequenceItemControl_DragLeave);
            DragDrop += new DragEventHandler(SequenceItemControl_DragDrop);
            GiveFeedback += new GiveFeedbackEventHandler(Drag.UpdateCursor);
            Drag.WatchMouseOver(this);
        }

        public virtual void SequenceItemControl_DragDrop(object sender, DragEventArgs e)
        {
            // Data that is not a SequenceDragInfo is ignored, and so is a drop onto the control
            // that started the drag.
            SequenceDragInfo info = e.Data.GetData(typeof(SequenceDragInfo)) as SequenceDragInfo;
            if (info == null) return;

            if (info.Control == sender) return;

            DragDropEffects effect = e.Effect;
            this.BackColor = InitialBackColor;
            // Link inserts the dragged item before this one: if DataContext sits at index 2, the
            // new item takes index 2 and this one moves to 3.
            if (effect == DragDropEffects.Link)
            {
                // The color is reset above, so these early returns leave no drag-over color
                // in place.
                if (DataContext == null) return;
                var context = DataContext.Sequence;
                if (context == null) return;
                var i = context as Sequence;
                if (i != null) { var index = i.IndexOf(DataContext); if (index >= 0) i.Insert(index, info.Data); }
            }

            // The flag test matches any effect that includes Copy, and the matching item is
            // replaced in place.
            if ((effect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                if (DataContext == null) return;
                var context = DataContext.Sequence;
                if (context == null) return;
                var i = context as Sequence;
                if (i != null) { var index = i.IndexOf(DataContext); if (index >= 0) i.ReplaceAt(index, info.Data); }
            }                        
        }

        public virtual bool CanDrop(ISequenceItem data, SequenceOperation operation)
        {
            // An item can't be dropped onto itself; any other decision is left to the item.
            if (DataContext == data) return false;
            return DataContext.CanDrop(data, operation);
        }
        protected virtual void SequenceItemControl_DragEnter(object sender, DragEventArgs e)
        {

            SequenceDragInfo info = e.Data.GetData(typeof(SequenceDragInfo)) as SequenceDragInfo;

            // The incoming effect is turned into a SequenceOperation before it is overwritten
            // below.
            if (info != null && CanDrop(info.Data, e.Effect.ToSequenceOperation()))
            {
                e.Effect = DragDropEffects.Copy;   
                BackColor = DragOverColor;
            }                       
            else
            {
                e.Effect = DragDropEffects.None;
            }
               
        }

        protected virtual void SequenceItemControl_DragLeave(object sender, EventArgs e)
        {
            this.BackColor = InitialBackColor;
            Hovering = false;
        }

        protected virtual void SequenceItemControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the box means a later move without a new left press can't start a drag.
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        protected virtual void SequenceItemControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Size dragSize = SystemInformation.DragSize;
                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
                                                               e.Y - (dragSize.Height / 2)), dragSize);
            }
            if(e.Button == MouseButtons.Right)
            {
                // A new menu is built on each right click, and clicking its single item removes
                // this control's item from its sequence.
                ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip()
                {
                    Items = { "remove item" }
                };
                menu.Show(this, new Point(e.X, e.Y));
                menu.ItemClicked += ContexMenu_ItemClicked;
                // Dispose is posted with BeginInvoke, so the menu isn't disposed while its own
                // Closed event is running.
                menu.Closed += (s, a) => menu.BeginInvoke(new Action(menu.Dispose));
            }

        }

        private void ContexMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DataContext?.Sequence?.Remove(DataContext);
        }

        protected void SequenceItem_MouseLeave(object sender, EventArgs e)
        {
            Drag.IsMouseOver(this);
        }

        protected virtual void SequenceItem_MouseMove(object sender, MouseEventArgs e)
        {

            Drag.IsMouseOver(this);
            if (Drag.IsDragging(e, dragBoxFromMouseDown))
            {
                Drag.StartDragging(this);
                // DoDragDrop returns only after the drag ends, so StopDragging runs once the drop
                // or cancel is done.
                DoDragDrop(new SequenceDragInfo(this), DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll | (DragDropEffects)8);
                Drag.StopDragging();
            }
        }

        public bool Hovering
        {
            get
            {
                return _Hovering;
            }
            set
            {
                // An unchanged value skips the repaint.
                if (value == _Hovering) return;
                _Hovering = value;
                this.Invalidate();
            }
        }

        public ISequenceItem DataContext;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "SequenceItemControl";
            this.ResumeLayout(false);
        }
    }

}
