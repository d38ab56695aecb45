namespace QuickOPCUA_Test
{
    using OpcLabs.BaseLib.LiveBinding;
    using OpcLabs.EasyOpc.UA;
    using OpcLabs.EasyOpc.UA.Connectivity;
    using OpcLabs.EasyOpc.UA.Navigation;


    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint uaAttributePoint1 = new OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint();
            OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint uaAttributePoint2 = new OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint();
            OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint uaAttributePoint3 = new OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint();
            OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint uaAttributePoint4 = new OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint();
            OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint uaAttributePoint5 = new OpcLabs.EasyOpc.UA.Connectivity.UAAttributePoint();
            this.uaConnectivity1 = new OpcLabs.EasyOpc.UA.Connectivity.UAConnectivity(this.components);
            this.pointBinder1 = new OpcLabs.BaseLib.LiveBinding.PointBinder(this.components);
            this.bindingExtender1 = new OpcLabs.BaseLib.LiveBinding.BindingExtender(this.components);
            this.tbIstwert = new System.Windows.Forms.TextBox();
            this.pointBinding1 = new OpcLabs.BaseLib.LiveBinding.PointBinding(this.components);
            this.pointBinding2 = new OpcLabs.BaseLib.LiveBinding.PointBinding(this.components);
            this.pointBinding3 = new OpcLabs.BaseLib.LiveBinding.PointBinding(this.components);
            this.pointBinding4 = new OpcLabs.BaseLib.LiveBinding.PointBinding(this.components);
            this.pointBinding5 = new OpcLabs.BaseLib.LiveBinding.PointBinding(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uaConnectivity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingExtender1)).BeginInit();
            this.SuspendLayout();
            // 
            // pointBinder1
            // 
            this.pointBinder1.BindingExtender = this.bindingExtender1;
            this.pointBinder1.Connectivity = this.uaConnectivity1;
            // 
            // bindingExtender1
            // 
            this.bindingExtender1.OfflineEventSource.SourceComponent = this;
            this.bindingExtender1.OfflineEventSource.SourcePath = "FormClosing";
            this.bindingExtender1.OnlineEventSource.SourceComponent = this;
            this.bindingExtender1.OnlineEventSource.SourcePath = "Shown";
            this.bindingExtender1.SetBindingBag(this.tbIstwert, new OpcLabs.BaseLib.LiveBinding.BindingBag(new OpcLabs.BaseLib.LiveBinding.IAbstractBinding[] {
            this.pointBinding1,
            this.pointBinding2,
            this.pointBinding3,
            this.pointBinding4,
            this.pointBinding5}));
            // 
            // tbIstwert
            // 
            this.tbIstwert.Location = new System.Drawing.Point(26, 38);
            this.tbIstwert.Name = "tbIstwert";
            this.tbIstwert.Size = new System.Drawing.Size(100, 20);
            this.tbIstwert.TabIndex = 0;
            // 
            // pointBinding1
            // 
            this.pointBinding1.ArgumentsPath = "Value";
            uaAttributePoint1.EndpointDescriptor.UrlString = "opc.tcp://192.168.0.1:4840/";
            this.pointBinding1.Point = uaAttributePoint1;
            this.pointBinding1.ValueTarget.TargetComponent = this.tbIstwert;
            this.pointBinding1.ValueTarget.TargetPath = "Text";
            // 
            // pointBinding2
            // 
            this.pointBinding2.ArgumentsPath = "Value";
            uaAttributePoint2.EndpointDescriptor.UrlString = "opc.tcp://192.168.0.1:4840";
            uaAttributePoint2.NodeDescriptor.BrowsePath = new OpcLabs.EasyOpc.UA.Navigation.UABrowsePath(new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://opcfoundation.org/UA/", ((object)(85L))), new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement[] {
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "PLC_1516-3PNDP")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "DataBlocksGlobal")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "dbOPCUA")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "iIstwert"))});
            uaAttributePoint2.NodeDescriptor.NodeId = new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://www.siemens.com/simatic-s7-opcua", "\"dbOPCUA\".\"iIstwert\"");
            this.pointBinding2.Point = uaAttributePoint2;
            this.pointBinding2.ValueTarget.TargetComponent = this.tbIstwert;
            this.pointBinding2.ValueTarget.TargetPath = "Text";
            // 
            // pointBinding3
            // 
            this.pointBinding3.ArgumentsPath = "Value";
            uaAttributePoint3.EndpointDescriptor.UrlString = "opc.tcp://192.168.0.1:4840";
            uaAttributePoint3.NodeDescriptor.BrowsePath = new OpcLabs.EasyOpc.UA.Navigation.UABrowsePath(new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://opcfoundation.org/UA/", ((object)(85L))), new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement[] {
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "PLC_1516-3PNDP")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "DataBlocksGlobal")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "dbOPCUA")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "iIstwert"))});
            uaAttributePoint3.NodeDescriptor.NodeId = new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://www.siemens.com/simatic-s7-opcua", "\"dbOPCUA\".\"iIstwert\"");
            this.pointBinding3.Point = uaAttributePoint3;
            this.pointBinding3.ValueTarget.TargetComponent = this.tbIstwert;
            this.pointBinding3.ValueTarget.TargetPath = "Text";
            // 
            // pointBinding4
            // 
            this.pointBinding4.ArgumentsPath = "Value";
            uaAttributePoint4.EndpointDescriptor.UrlString = "opc.tcp://192.168.0.1:4840";
            uaAttributePoint4.NodeDescriptor.BrowsePath = new OpcLabs.EasyOpc.UA.Navigation.UABrowsePath(new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://opcfoundation.org/UA/", ((object)(85L))), new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement[] {
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "PLC_1516-3PNDP")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "DataBlocksGlobal")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "dbOPCUA")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "iIstwert"))});
            uaAttributePoint4.NodeDescriptor.NodeId = new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://www.siemens.com/simatic-s7-opcua", "\"dbOPCUA\".\"iIstwert\"");
            this.pointBinding4.Point = uaAttributePoint4;
            this.pointBinding4.ValueTarget.TargetComponent = this.tbIstwert;
            this.pointBinding4.ValueTarget.TargetPath = "Text";
            // 
            // pointBinding5
            // 
            this.pointBinding5.ArgumentsPath = "Value";
            uaAttributePoint5.EndpointDescriptor.UrlString = "opc.tcp://192.168.0.1:4840";
            uaAttributePoint5.NodeDescriptor.BrowsePath = new OpcLabs.EasyOpc.UA.Navigation.UABrowsePath(new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://opcfoundation.org/UA/", ((object)(85L))), new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement[] {
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "PLC_1516-3PNDP")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "DataBlocksGlobal")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.HierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "dbOPCUA")),
                        new OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElement(OpcLabs.EasyOpc.UA.Navigation.UABrowsePathElementType.NonHierarchicalReferences, new OpcLabs.EasyOpc.UA.AddressSpace.UAQualifiedName("http://www.siemens.com/simatic-s7-opcua", "iIstwert"))});
            uaAttributePoint5.NodeDescriptor.NodeId = new OpcLabs.EasyOpc.UA.AddressSpace.UANodeId("http://www.siemens.com/simatic-s7-opcua", "\"dbOPCUA\".\"iIstwert\"");
            this.pointBinding5.Point = uaAttributePoint5;
            this.pointBinding5.ValueTarget.TargetComponent = this.tbIstwert;
            this.pointBinding5.ValueTarget.TargetPath = "Text";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 268);
            this.Controls.Add(this.tbIstwert);
            this.Name = "Form1";
            this.Text = "Quick OPC-UA Client von OPC Labs";
            ((System.ComponentModel.ISupportInitialize)(this.uaConnectivity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingExtender1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private UAConnectivity uaConnectivity1;
        private PointBinder pointBinder1;
        private BindingExtender bindingExtender1;
        private System.Windows.Forms.TextBox tbIstwert;
        private PointBinding pointBinding1;
        private PointBinding pointBinding2;
        private PointBinding pointBinding3;
        private PointBinding pointBinding4;
        private PointBinding pointBinding5;
    }
}
