using System;

namespace P001.M010
{
    /// <summary>
    /// What a popup edit looks up and how. The low byte is the lookup (locations, related units,
    /// bank accounts …, 0 when the edit's fields decide it); the bits above it are options that can
    /// be added with |. Several names stand for one value: the forms name the same lookup or the
    /// same plain presentation differently.
    /// </summary>
    [Flags]
    public enum PopupType
    {
        /// <summary>No lookup of its own: the edit's fields (or its InitDataSet) decide what is listed.</summary>
        None = 0,
        NULL = 0, TypeNull = 0, Default = 0, Normal = 0, General = 0,
        Grid = 0, Tree = 0, TreeList = 0, ListView = 0, TreeAndGridCombine = 0, PopList = 0, Form = 0,
        EDIT = 0, Search_single = 0, SearchIsQuery = 0, AutoComplete = 0, SingleField = 0, SingleSelect = 0,
        ArgumentPopupForm = 0, ArgumentTreeForm = 0, Dictionary = 0, Contact = 0, GetAddressTable = 0,
        BILLINGCONTACTSTYLE = 0, BILLINGSTYLE = 0, Equs = 0,
        IdentiralFields_PopupCustomer = 0, PopupType_Book = 0, Size = 0,
        弹出单个 = 0, 蓝色 = 0, 内码加内容 = 0, 内部包含 = 0, 右键加内容子货位 = 0,

        /// <summary>Locations (FOT_Location).</summary>
        Location = 1,
        FOT_Location = 1, OnlyLocation = 1, 机构查询 = 1, 中台查询 = 1,
        /// <summary>Every related unit (FOT_RelatedUnit).</summary>
        RelatedUnit = 2,
        /// <summary>Related units that are customers (the P035 copies name this picker in several ways).</summary>
        Customer = 3,
        客户 = 3, CustomerPopupForm = 3, RELCUSTOMERSTYLE = 3, FOT_RelatedUnit = 3, Rel = 3, GetRelNameTable = 3, M040 = 3, Type09 = 3,
        /// <summary>Related units that are suppliers.</summary>
        Supplier = 4,
        供应商信息 = 4, SUPPLIERSTYLE = 4,
        /// <summary>Bank accounts (FAT_BankAccount).</summary>
        BankAcc = 5,
        银行账户 = 5,
        /// <summary>Storages of the login location (FOT_Storage).</summary>
        GetStorageTable = 6,
        /// <summary>Departments of the login location (FOT_Depart).</summary>
        Depart = 7,
        /// <summary>Users (FOT_User).</summary>
        User = 8,
        Employee = 8,
        /// <summary>Brands (FGD_Brand).</summary>
        Brand = 9,
        /// <summary>Sale types (BD_SaleType).</summary>
        SaleType = 10,
        BD_SaleType = 10, 销售类型 = 10, GetSaleType = 10, PopupType_SaleType = 10, Position = 10, Type12 = 10,
        /// <summary>Contract months (BCT_ContractMonth).</summary>
        Month = 11,
        ContractMonth = 11, GetSaleMonth = 11, MONTHSTYLE = 11, ContractMonthPopupForm = 11,
        /// <summary>Related-unit types (FOD_UnitType).</summary>
        帐种归档 = 12,

        /// <summary>Basic data (no effect on the list).</summary>
        BasicInfo = 0x100,
        /// <summary>A single click on a row picks it.</summary>
        鼠标选择 = 0x200,
        Enable = 0x400,
        Visible = 0x800,
        /// <summary>The popup opens at twice its usual size.</summary>
        PopupMax = 0x1000,
        Choose = 0x2000
    }

    /// <summary>
    /// One field a popup edit fills when a row is picked: the caller's column LocalField takes the
    /// picked row's column PopupField.
    /// </summary>
    public class Fields
    {
        public Fields(string localField, string popupField)
        {
            LocalField = localField;
            PopupField = popupField;
        }

        public string LocalField { get; set; }

        public string PopupField { get; set; }
    }
}
