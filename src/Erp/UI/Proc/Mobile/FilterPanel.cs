/*
 * Builds a docking panel whose base dock manager hosts one ExtCompanyPanel in a left-docked,
 * tab-grouped pane keyed "plant". The constructor runs InitializeComponent to lay it out, and
 * Dispose frees the components container before base cleanup.
 */
namespace Erp.UI.Proc.Mobile
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinStatusBar;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.UI.FormFunctions;
    using Ice.Lib.ExtendedProps;
    using Ice.Core;
    using Ice.Contracts;
    using Ice.Data;
    using Ice.BO;
    using Ice.UI;

    public class FilterPanel : Ice.Lib.Framework.EpiDockManagerPanel 
    {
        public ExtCompanyPanel extCompanyPanel;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Container components;

        public FilterPanel()
        {
            this.InitializeComponent();
        }
                 
        /// <summary>
        /// The components container is disposed only on an explicit dispose and when it exists;
        /// base cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setup sits between BeginInit/SuspendLayout and EndInit/ResumeLayout so layout is applied
        /// once, after all the panes and sizes are set.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("4f5918b7-c717-4dde-b236-ce1586f9a99a"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6c11e83f-6b92-47af-bf58-3cb577849fb4"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("4f5918b7-c717-4dde-b236-ce1586f9a99a"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            this.extCompanyPanel = new ExtCompanyPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Left;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.extCompanyPanel;
            dockableControlPane1.Key = "plant";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(232, 32, 168, 72);
            dockableControlPane1.Size = new System.Drawing.Size(624, 328);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(540, 350);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.extCompanyPanel.EpiGuid = "bcfceec2-70ba-41ee-b082-a64d8e7872f3";
            this.extCompanyPanel.Location = new System.Drawing.Point(0, 0);
            this.extCompanyPanel.Name = "extCompanyPanel";
            this.extCompanyPanel.Size = new System.Drawing.Size(540, 350);
            this.extCompanyPanel.TabIndex = 15;
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(540, 350);
            this.windowDockingArea1.TabIndex = 16;
            this.dockableWindow1.Controls.Add(this.extCompanyPanel);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(540, 350);
            this.dockableWindow1.TabIndex = 17;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(540, 350);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
