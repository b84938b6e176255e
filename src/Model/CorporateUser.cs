// Business object CorporateUser: a head-office user. Runs on DevForce (here stubs/IdeaBlade).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>Columns of table CorporateUser.</summary>
    public abstract class CorporateUserDataRow : Entity
    {
        /// <summary>
        /// Unlike the other tables, this key and CorporateId are int columns, not long.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn("Id", typeof(int), true);
        /// <summary>
        /// CorporateId is non-nullable, so every user row carries a head-office id; the
        /// CorporateInfo property passes this int to a lookup on CorporateInfo's Id column, which
        /// is declared long.
        /// </summary>
        public static readonly EntityColumn CorporateIdEntityColumn = new EntityColumn("CorporateId", typeof(int), false);
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn("UserName", typeof(string), false);
        public static readonly EntityColumn PasswordEntityColumn = new EntityColumn("Password", typeof(string), false);
        public static readonly EntityColumn FullNameEntityColumn = new EntityColumn("FullName", typeof(string), false);

        protected CorporateUserDataRow(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }

        /// <summary>
        /// Properties read and write through the EntityColumn fields above, so renaming a property
        /// does not change the column it maps to.
        /// </summary>
        public int Id { get { return GetColumnValue<int>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public int CorporateId { get { return GetColumnValue<int>(CorporateIdEntityColumn); } set { SetColumnValue(CorporateIdEntityColumn, value); } }
        public string UserName { get { return GetColumnValue<string>(UserNameEntityColumn); } set { SetColumnValue(UserNameEntityColumn, value); } }
        public string Password { get { return GetColumnValue<string>(PasswordEntityColumn); } set { SetColumnValue(PasswordEntityColumn, value); } }
        public string FullName { get { return GetColumnValue<string>(FullNameEntityColumn); } set { SetColumnValue(FullNameEntityColumn, value); } }

        /// <summary>The CorporateInfo by CorporateId, or the null entity when missing.</summary>
        public CorporateInfo CorporateInfo { get { return GetRelatedEntity<CorporateInfo>(CorporateInfoDataRow.IdEntityColumn, CorporateId); } }
    }

    /// <summary>
    /// Adds no members; the CorporateInfo lookup sits on the data-row base class instead.
    /// </summary>
    public class CorporateUser : CorporateUserDataRow
    {
        public CorporateUser(DataRowBuilder rowBuilder) : base(rowBuilder)
        {
        }
    }
}
