namespace P095.M050 {
    

    public partial class DSF001 : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FOT_PosGuideDataTable FOT_PosGuide 
		{
            get 
			{
                return this.tableFOT_PosGuide;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FGT_FabricDataTable FGT_Fabric 
		{
            get 
			{
                return this.tableFGT_Fabric;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DSF001 cln = ((DSF001)(base.Clone()));
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["FGD_Brand"] != null)) {
                    base.Tables.Add(new FGD_BrandDataTable(ds.Tables["FGD_Brand"]));
                }
                if ((ds.Tables["FGD_BrandBigType"] != null)) {
                    base.Tables.Add(new FGD_BrandBigTypeDataTable(ds.Tables["FGD_BrandBigType"]));
                }
                if ((ds.Tables["FGD_BrandSmallType"] != null)) {
                    base.Tables.Add(new FGD_BrandSmallTypeDataTable(ds.Tables["FGD_BrandSmallType"]));
                }
                if ((ds.Tables["FGD_GoodsSizeGroup"] != null)) {
                    base.Tables.Add(new FGD_GoodsSizeGroupDataTable(ds.Tables["FGD_GoodsSizeGroup"]));
                }
                if ((ds.Tables["FGR_GoodsGroupSize"] != null)) {
                    base.Tables.Add(new FGR_GoodsGroupSizeDataTable(ds.Tables["FGR_GoodsGroupSize"]));
                }
                if ((ds.Tables["FGD_BrandMidType"] != null)) {
                    base.Tables.Add(new FGD_BrandMidTypeDataTable(ds.Tables["FGD_BrandMidType"]));
                }
                if ((ds.Tables["FGD_PostSeasonType"] != null)) {
                    base.Tables.Add(new FGD_PostSeasonTypeDataTable(ds.Tables["FGD_PostSeasonType"]));
                }
                if ((ds.Tables["FGD_SeasonType"] != null)) {
                    base.Tables.Add(new FGD_SeasonTypeDataTable(ds.Tables["FGD_SeasonType"]));
                }
                if ((ds.Tables["FGD_DivisionType"] != null)) {
                    base.Tables.Add(new FGD_DivisionTypeDataTable(ds.Tables["FGD_DivisionType"]));
                }
				if ((ds.Tables["FGD_DecadeType"] != null)) {
					base.Tables.Add(new FGD_DecadeTypeDataTable(ds.Tables["FGD_DecadeType"]));
				}
				if ((ds.Tables["FGD_SeriesType"] != null)) {
					base.Tables.Add(new FGD_SeriesTypeDataTable(ds.Tables["FGD_SeriesType"]));
				}
				if ((ds.Tables["FGD_BrandSmallType1"] != null)) {
					base.Tables.Add(new FGD_BrandSmallType1DataTable(ds.Tables["FGD_BrandSmallType1"]));
				}
				if ((ds.Tables["FGD_GenderType"] != null)) {
					base.Tables.Add(new FGD_GenderTypeDataTable(ds.Tables["FGD_GenderType"]));
				}
				if ((ds.Tables["FOT_Location"] != null)) {
					base.Tables.Add(new FOT_LocationDataTable(ds.Tables["FOT_Location"]));
				}
				if ((ds.Tables["FOT_Storage"] != null)) {
					base.Tables.Add(new FOT_StorageDataTable(ds.Tables["FOT_Storage"]));
				}
				if ((ds.Tables["FOT_Pos"] != null)) {
					base.Tables.Add(new FOT_PosDataTable(ds.Tables["FOT_Pos"]));
				}
				if ((ds.Tables["FOT_User"] != null)) {
					base.Tables.Add(new FOT_UserDataTable(ds.Tables["FOT_User"]));
				}
				if ((ds.Tables["FGT_Goods"] != null)) {
					base.Tables.Add(new FGT_GoodsDataTable(ds.Tables["FGT_Goods"]));
				}
				if ((ds.Tables["FGD_ChannelType"] != null)) {
					base.Tables.Add(new FGD_ChannelTypeDataTable(ds.Tables["FGD_ChannelType"]));
				}
				if ((ds.Tables["FGD_StoryType"] != null)) {
					base.Tables.Add(new FGD_StoryTypeDataTable(ds.Tables["FGD_StoryType"]));
				}
				if ((ds.Tables["FGD_GoodsProperty1"] != null)) {
					base.Tables.Add(new FGD_GoodsProperty1DataTable(ds.Tables["FGD_GoodsProperty1"]));
				}
				if ((ds.Tables["FGD_GoodsProperty2"] != null)) {
					base.Tables.Add(new FGD_GoodsProperty2DataTable(ds.Tables["FGD_GoodsProperty2"]));
				}
				if ((ds.Tables["FGD_GoodsProperty3"] != null)) {
					base.Tables.Add(new FGD_GoodsProperty3DataTable(ds.Tables["FGD_GoodsProperty3"]));
				}
				if ((ds.Tables["FOD_Area"] != null)) {
					base.Tables.Add(new FOD_AreaDataTable(ds.Tables["FOD_Area"]));
				}
				if ((ds.Tables["FOD_Region"] != null)) {
					base.Tables.Add(new FOD_RegionDataTable(ds.Tables["FOD_Region"]));
				}
				if ((ds.Tables["FOD_Company"] != null)) {
					base.Tables.Add(new FOD_CompanyDataTable(ds.Tables["FOD_Company"]));
				}
				if ((ds.Tables["FGT_GoodsCode"] != null)) {
					base.Tables.Add(new FGT_GoodsCodeDataTable(ds.Tables["FGT_GoodsCode"]));
				}
				if ((ds.Tables["FOT_RelatedUnit"] != null)) {
					base.Tables.Add(new FOT_RelatedUnitDataTable(ds.Tables["FOT_RelatedUnit"]));
				}
				if ((ds.Tables["FOT_RelatedUnitAddress"] != null)) {
					base.Tables.Add(new FOT_RelatedUnitAddressDataTable(ds.Tables["FOT_RelatedUnitAddress"]));
				}
				if ((ds.Tables["FOT_RelatedUnitContact"] != null)) {
					base.Tables.Add(new FOT_RelatedUnitContactDataTable(ds.Tables["FOT_RelatedUnitContact"]));
				}
				if ((ds.Tables["FCT_Card"] != null)) {
					base.Tables.Add(new FCT_CardDataTable(ds.Tables["FCT_Card"]));
				}
				if ((ds.Tables["FCT_VIP"] != null)) {
					base.Tables.Add(new FCT_VIPDataTable(ds.Tables["FCT_VIP"]));
				}
				if ((ds.Tables["PosSheet"] != null)) {
					base.Tables.Add(new PosSheetDataTable(ds.Tables["PosSheet"]));
				}
                if ((ds.Tables["FOT_PosGuide"] != null)) {
                    base.Tables.Add(new FOT_PosGuideDataTable(ds.Tables["FOT_PosGuide"]));
                }
                if ((ds.Tables["FGT_Fabric"] != null)) {
                    base.Tables.Add(new FGT_FabricDataTable(ds.Tables["FGT_Fabric"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableFGD_Brand = ((FGD_BrandDataTable)(base.Tables["FGD_Brand"]));
            if ((initTable == true)) {
                if ((this.tableFGD_Brand != null)) {
                    this.tableFGD_Brand.InitVars();
                }
            }
            this.tableFGD_BrandBigType = ((FGD_BrandBigTypeDataTable)(base.Tables["FGD_BrandBigType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_BrandBigType != null)) {
                    this.tableFGD_BrandBigType.InitVars();
                }
            }
            this.tableFGD_BrandSmallType = ((FGD_BrandSmallTypeDataTable)(base.Tables["FGD_BrandSmallType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_BrandSmallType != null)) {
                    this.tableFGD_BrandSmallType.InitVars();
                }
            }
            this.tableFGD_GoodsSizeGroup = ((FGD_GoodsSizeGroupDataTable)(base.Tables["FGD_GoodsSizeGroup"]));
            if ((initTable == true)) {
                if ((this.tableFGD_GoodsSizeGroup != null)) {
                    this.tableFGD_GoodsSizeGroup.InitVars();
                }
            }
            this.tableFGR_GoodsGroupSize = ((FGR_GoodsGroupSizeDataTable)(base.Tables["FGR_GoodsGroupSize"]));
            if ((initTable == true)) {
                if ((this.tableFGR_GoodsGroupSize != null)) {
                    this.tableFGR_GoodsGroupSize.InitVars();
                }
            }
            this.tableFGD_BrandMidType = ((FGD_BrandMidTypeDataTable)(base.Tables["FGD_BrandMidType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_BrandMidType != null)) {
                    this.tableFGD_BrandMidType.InitVars();
                }
            }
            this.tableFGD_PostSeasonType = ((FGD_PostSeasonTypeDataTable)(base.Tables["FGD_PostSeasonType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_PostSeasonType != null)) {
                    this.tableFGD_PostSeasonType.InitVars();
                }
            }
            this.tableFGD_SeasonType = ((FGD_SeasonTypeDataTable)(base.Tables["FGD_SeasonType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_SeasonType != null)) {
                    this.tableFGD_SeasonType.InitVars();
                }
            }
            this.tableFGD_DivisionType = ((FGD_DivisionTypeDataTable)(base.Tables["FGD_DivisionType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_DivisionType != null)) {
                    this.tableFGD_DivisionType.InitVars();
                }
            }
            this.tableFGD_DecadeType = ((FGD_DecadeTypeDataTable)(base.Tables["FGD_DecadeType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_DecadeType != null)) {
                    this.tableFGD_DecadeType.InitVars();
                }
            }
            this.tableFGD_SeriesType = ((FGD_SeriesTypeDataTable)(base.Tables["FGD_SeriesType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_SeriesType != null)) {
                    this.tableFGD_SeriesType.InitVars();
                }
            }
            this.tableFGD_BrandSmallType1 = ((FGD_BrandSmallType1DataTable)(base.Tables["FGD_BrandSmallType1"]));
            if ((initTable == true)) {
                if ((this.tableFGD_BrandSmallType1 != null)) {
                    this.tableFGD_BrandSmallType1.InitVars();
                }
            }
            this.tableFGD_GenderType = ((FGD_GenderTypeDataTable)(base.Tables["FGD_GenderType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_GenderType != null)) {
                    this.tableFGD_GenderType.InitVars();
                }
            }
            this.tableFOT_Location = ((FOT_LocationDataTable)(base.Tables["FOT_Location"]));
            if ((initTable == true)) {
                if ((this.tableFOT_Location != null)) {
                    this.tableFOT_Location.InitVars();
                }
            }
            this.tableFOT_Storage = ((FOT_StorageDataTable)(base.Tables["FOT_Storage"]));
            if ((initTable == true)) {
                if ((this.tableFOT_Storage != null)) {
                    this.tableFOT_Storage.InitVars();
                }
            }
            this.tableFOT_Pos = ((FOT_PosDataTable)(base.Tables["FOT_Pos"]));
            if ((initTable == true)) {
                if ((this.tableFOT_Pos != null)) {
                    this.tableFOT_Pos.InitVars();
                }
            }
            this.tableFOT_User = ((FOT_UserDataTable)(base.Tables["FOT_User"]));
            if ((initTable == true)) {
                if ((this.tableFOT_User != null)) {
                    this.tableFOT_User.InitVars();
                }
            }
            this.tableFGT_Goods = ((FGT_GoodsDataTable)(base.Tables["FGT_Goods"]));
            if ((initTable == true)) {
                if ((this.tableFGT_Goods != null)) {
                    this.tableFGT_Goods.InitVars();
                }
            }
            this.tableFGD_ChannelType = ((FGD_ChannelTypeDataTable)(base.Tables["FGD_ChannelType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_ChannelType != null)) {
                    this.tableFGD_ChannelType.InitVars();
                }
            }
            this.tableFGD_StoryType = ((FGD_StoryTypeDataTable)(base.Tables["FGD_StoryType"]));
            if ((initTable == true)) {
                if ((this.tableFGD_StoryType != null)) {
                    this.tableFGD_StoryType.InitVars();
                }
            }
            this.tableFGD_GoodsProperty1 = ((FGD_GoodsProperty1DataTable)(base.Tables["FGD_GoodsProperty1"]));
            if ((initTable == true)) {
                if ((this.tableFGD_GoodsProperty1 != null)) {
                    this.tableFGD_GoodsProperty1.InitVars();
                }
            }
            this.tableFGD_GoodsProperty2 = ((FGD_GoodsProperty2DataTable)(base.Tables["FGD_GoodsProperty2"]));
            if ((initTable == true)) {
                if ((this.tableFGD_GoodsProperty2 != null)) {
                    this.tableFGD_GoodsProperty2.InitVars();
                }
            }
            this.tableFGD_GoodsProperty3 = ((FGD_GoodsProperty3DataTable)(base.Tables["FGD_GoodsProperty3"]));
            if ((initTable == true)) {
                if ((this.tableFGD_GoodsProperty3 != null)) {
                    this.tableFGD_GoodsProperty3.InitVars();
                }
            }
            this.tableFOD_Area = ((FOD_AreaDataTable)(base.Tables["FOD_Area"]));
            if ((initTable == true)) {
                if ((this.tableFOD_Area != null)) {
                    this.tableFOD_Area.InitVars();
                }
            }
            this.tableFOD_Region = ((FOD_RegionDataTable)(base.Tables["FOD_Region"]));
            if ((initTable == true)) {
                if ((this.tableFOD_Region != null)) {
                    this.tableFOD_Region.InitVars();
                }
            }
            this.tableFOD_Company = ((FOD_CompanyDataTable)(base.Tables["FOD_Company"]));
            if ((initTable == true)) {
                if ((this.tableFOD_Company != null)) {
                    this.tableFOD_Company.InitVars();
                }
            }
            this.tableFGT_GoodsCode = ((FGT_GoodsCodeDataTable)(base.Tables["FGT_GoodsCode"]));
            if ((initTable == true)) {
                if ((this.tableFGT_GoodsCode != null)) {
                    this.tableFGT_GoodsCode.InitVars();
                }
            }
            this.tableFOT_RelatedUnit = ((FOT_RelatedUnitDataTable)(base.Tables["FOT_RelatedUnit"]));
            if ((initTable == true)) {
                if ((this.tableFOT_RelatedUnit != null)) {
                    this.tableFOT_RelatedUnit.InitVars();
                }
            }
            this.tableFOT_RelatedUnitAddress = ((FOT_RelatedUnitAddressDataTable)(base.Tables["FOT_RelatedUnitAddress"]));
            if ((initTable == true)) {
                if ((this.tableFOT_RelatedUnitAddress != null)) {
                    this.tableFOT_RelatedUnitAddress.InitVars();
                }
            }
            this.tableFOT_RelatedUnitContact = ((FOT_RelatedUnitContactDataTable)(base.Tables["FOT_RelatedUnitContact"]));
            if ((initTable == true)) {
                if ((this.tableFOT_RelatedUnitContact != null)) {
                    this.tableFOT_RelatedUnitContact.InitVars();
                }
            }
            this.tableFCT_Card = ((FCT_CardDataTable)(base.Tables["FCT_Card"]));
            if ((initTable == true)) {
                if ((this.tableFCT_Card != null)) {
                    this.tableFCT_Card.InitVars();
                }
            }
            this.tableFCT_VIP = ((FCT_VIPDataTable)(base.Tables["FCT_VIP"]));
            if ((initTable == true)) {
                if ((this.tableFCT_VIP != null)) {
                    this.tableFCT_VIP.InitVars();
                }
            }
            this.tablePosSheet = ((PosSheetDataTable)(base.Tables["PosSheet"]));
            if ((initTable == true)) {
                if ((this.tablePosSheet != null)) {
                    this.tablePosSheet.InitVars();
                }
            }
            this.tableFOT_PosGuide = ((FOT_PosGuideDataTable)(base.Tables["FOT_PosGuide"]));
            if ((initTable == true)) {
                if ((this.tableFOT_PosGuide != null)) {
                    this.tableFOT_PosGuide.InitVars();
                }
            }
            this.tableFGT_Fabric = ((FGT_FabricDataTable)(base.Tables["FGT_Fabric"]));
            if ((initTable == true)) {
                if ((this.tableFGT_Fabric != null)) {
                    this.tableFGT_Fabric.InitVars();
                }
            }
            this.relationFK_FOT_ADD_REFERENCE_FOT_REL = this.Relations["FK_FOT_ADD_REFERENCE_FOT_REL"];
            this.relationFK_FOT_CON_REFERENCE_FOT_REL = this.Relations["FK_FOT_CON_REFERENCE_FOT_REL"];
        }
    }
}

#pragma warning restore 1591
