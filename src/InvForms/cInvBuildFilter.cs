/*
 * Holds the criteria for an inventory search, where each criterion pairs a value with a _Check
 * flag and text criteria also carry a _Type string from cInvBuildFilterTypes. All three
 * constructors reset every criterion to the same defaults: empty text, unchecked, and "Starts
 * With", with the inactive criterion the one flag switched on. They differ only in how the
 * department, category and vendor pick lists are filled: left empty, queried through a persistence
 * manager for the current company, or copied from lists the caller passes in. isContinue starts
 * false and is changed only by whoever holds the object.
 */
using FranchiseLens.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;

namespace FranchiseLens.InvForms
{
	public class cInvBuildFilter
	{
		/// <summary>
		/// Builds a filter without touching the persistence layer, so the three pick lists stay
		/// empty until a caller fills them.
		/// </summary>
		public cInvBuildFilter()
		{
			isContinue = false;

			Sku = "";
			Sku_Check = false;

			Descrip = "";
			Descrip_Check = false;
			Descrip_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip2 = "";
			Descrip2_Check = false;
			Descrip2_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip3 = "";
			Descrip3_Check = false; 
			Descrip3_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip4 = "";
			Descrip4_Check = false;
			Descrip4_Type = cInvBuildFilterTypes.typeStartsWith;

			Size = "";
			Size_Check = false;
			Size_Type = cInvBuildFilterTypes.typeStartsWith;

			Attribute = "";
			Attribute_Check = false;
			Attribute_Type = cInvBuildFilterTypes.typeStartsWith;

			Attribute2 = "";
			Attribute2_Check = false;
			Attribute2_Type = cInvBuildFilterTypes.typeStartsWith;

			// Inactive_Check starts true with Inactive false, so the inactive criterion is enabled
			// from the outset with value false, unlike every other criterion, which starts
			// unchecked.
			Inactive = false;
			Inactive_Check = true;

			Department = null;
			Department_Check = false;
			// The list is created even when left empty, so DepartmentList, CategoryList and
			// VendorList are non-null once any constructor has run.
			DepartmentList = new EntityList<Departments>();

			Category = null;
			Category_Check = false;
			CategoryList = new EntityList<Categories>();

			Vendor = null;
			Vendor_Check = false;
			VendorList = new EntityList<Vendor>();

			VendorItemNum = "";
			VendorItemNum_Check = false;
			VendorItemNum_Type = cInvBuildFilterTypes.typeStartsWith;
		}

		/// <summary>
		/// Uses the same defaults, but loads each pick list through pPersMgr, which means three
		/// queries per construction and a dependency on cCommonUser.CurrentCompany being set.
		/// </summary>
		public cInvBuildFilter(PersistenceManager pPersMgr)
		{
			isContinue = false;

			Sku = "";
			Sku_Check = false;

			Descrip = "";
			Descrip_Check = false;
			Descrip_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip2 = "";
			Descrip2_Check = false;
			Descrip2_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip3 = "";
			Descrip3_Check = false;
			Descrip3_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip4 = "";
			Descrip4_Check = false;
			Descrip4_Type = cInvBuildFilterTypes.typeStartsWith;

			Size = "";
			Size_Check = false;
			Size_Type = cInvBuildFilterTypes.typeStartsWith;

			Attribute = "";
			Attribute_Check = false;
			Attribute_Type = cInvBuildFilterTypes.typeStartsWith;

			Attribute2 = "";
			Attribute2_Check = false;
			Attribute2_Type = cInvBuildFilterTypes.typeStartsWith;

			Inactive = false;
			Inactive_Check = true;

			Department = null;
			Department_Check = false;
			DepartmentList = new EntityList<Departments>();
			// The list is keyed by the current company's CompanyCode, so a filter built before
			// switching companies keeps the old company's departments.
			DepartmentList.ReplaceRange(
				cPersistenceHelper.GetDepartment(pPersMgr,
				cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.Normal));

			Category = null;
			Category_Check = false;
			CategoryList = new EntityList<Categories>();
			CategoryList.ReplaceRange(
				cPersistenceHelper.GetCategory(pPersMgr,
				cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.Normal));

			Vendor = null;
			Vendor_Check = false;
			VendorList = new EntityList<Vendor>();
			VendorList.ReplaceRange(
				cPersistenceHelper.GetVendor(pPersMgr,
				cCommonUser.CurrentCompany.CompanyCode, QueryStrategy.Normal));

			VendorItemNum = "";
			VendorItemNum_Check = false;
			VendorItemNum_Type = cInvBuildFilterTypes.typeStartsWith;
		}

        /// <summary>
        /// Takes lists the caller has already loaded, so no queries run; pPersMgr is accepted but
        /// not used here.
        /// </summary>
        public cInvBuildFilter(PersistenceManager pPersMgr, EntityList<Departments> departments, EntityList<Categories> categories, EntityList<Vendor> vendors)
		{
			isContinue = false;

			Sku = "";
			Sku_Check = false;

			Descrip = "";
			Descrip_Check = false;
			Descrip_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip2 = "";
			Descrip2_Check = false;
			Descrip2_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip3 = "";
			Descrip3_Check = false;
			Descrip3_Type = cInvBuildFilterTypes.typeStartsWith;

			Descrip4 = "";
			Descrip4_Check = false;
			Descrip4_Type = cInvBuildFilterTypes.typeStartsWith;

			Size = "";
			Size_Check = false;
			Size_Type = cInvBuildFilterTypes.typeStartsWith;

			Attribute = "";
			Attribute_Check = false;
			Attribute_Type = cInvBuildFilterTypes.typeStartsWith;

			Attribute2 = "";
			Attribute2_Check = false;
			Attribute2_Type = cInvBuildFilterTypes.typeStartsWith;

			Inactive = false;
			Inactive_Check = true;

			Department = null;
			Department_Check = false;
			DepartmentList = new EntityList<Departments>();
			// The items are placed into a fresh EntityList, so the filter's list property is a
			// different object from the departments argument.
			DepartmentList.ReplaceRange( departments );

			Category = null;
			Category_Check = false;
			CategoryList = new EntityList<Categories>();
			CategoryList.ReplaceRange( categories );

			Vendor = null;
			Vendor_Check = false;
			VendorList = new EntityList<Vendor>();
			VendorList.ReplaceRange( vendors );

			VendorItemNum = "";
			VendorItemNum_Check = false;
			VendorItemNum_Type = cInvBuildFilterTypes.typeStartsWith;
		}

		#region Properties

		public bool isContinue { get; set; }

		public string Category { get; set; }
		public bool Category_Check { get; set; }
		public EntityList<Categories> CategoryList { get; set; }

		/// <summary>
		/// Department is a nullable long while Category and Vendor are strings; null here means no
		/// department has been chosen.
		/// </summary>
		public Nullable<long> Department { get; set; }
		public bool Department_Check { get; set; }
		public EntityList<Departments> DepartmentList { get; set; }

		public string Sku { get; set; }
		public bool Sku_Check { get; set; }

		public string Descrip { get; set; }
		public bool Descrip_Check { get; set; }
		/// <summary>
		/// Any string is accepted, but the constructors only ever assign the cInvBuildFilterTypes
		/// constants.
		/// </summary>
		public string Descrip_Type { get; set; }

		public string Descrip2 { get; set; }
		public bool Descrip2_Check { get; set; }
		public string Descrip2_Type { get; set; }

		public string Descrip3 { get; set; }
		public bool Descrip3_Check { get; set; }
		public string Descrip3_Type { get; set; }

		public string Descrip4 { get; set; }
		public bool Descrip4_Check { get; set; }
		public string Descrip4_Type { get; set; }

		public string Size { get; set; }
		public bool Size_Check { get; set; }
		public string Size_Type { get; set; }

		public string Attribute { get; set; }
		public bool Attribute_Check { get; set; }
		public string Attribute_Type { get; set; }

		public string Attribute2 { get; set; }
		public bool Attribute2_Check { get; set; }
		public string Attribute2_Type { get; set; }

		public bool Inactive { get; set; }
		public bool Inactive_Check { get; set; }

		/// <summary>
		/// Vendor is a string, although VendorList holds Vendor entities, so the selection is
		/// stored as text rather than as an entity.
		/// </summary>
		public string Vendor { get; set; }
		public bool Vendor_Check { get; set; }
		public EntityList<Vendor> VendorList { get; set; }

		public string VendorItemNum { get; set; }
		public bool VendorItemNum_Check { get; set; }
		public string VendorItemNum_Type { get; set; }

		#endregion
	}
}
