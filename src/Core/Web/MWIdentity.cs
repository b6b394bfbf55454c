/*
 * Holds a user's identity for the web layer. It implements IIdentity and adds user and company
 * ids, an admin flag, a display name, roles and a culture name, all as plain get/set properties
 * over private fields. As a MarshalByRefObject, an instance can be reached from other application
 * domains through a proxy.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace RalreRa.Core.Web
{
    [Serializable]
    [ComVisible(true)]
    public class MWIdentity : MarshalByRefObject, IIdentity
    {
        private string name;
        private int userId;
        private int companyId;
        private bool isAdmin;
        private string displayName;
        private bool isAuthenticated;
        private string authenticationType;
        private string[] roles;
        private string _cultureName;

        public MWIdentity() { }

        [DataMember(Name = "name")]
        public string Name { get { return name; } set { name = value; } }
        [DataMember(Name = "userId")]
        public int UserID { get { return userId; } set { userId = value; } }
        [DataMember(Name = "companyID")]
        public int CompanyID { get { return companyId; } set { companyId = value; } }
        [DataMember(Name = "isAdmin")]
        public bool IsAdmin { get { return isAdmin; } set { isAdmin = value; } }
        [DataMember(Name = "displayName")]
        public string DisplayName { get{ return displayName; } set { displayName = value; } }
        /// <summary>
        /// These satisfy IIdentity but are freely settable, and nothing here ties them to each
        /// other or to Name.
        /// </summary>
        public bool IsAuthenticated { get { return isAuthenticated; } set { isAuthenticated = value; } }
        public string AuthenticationType { get { return authenticationType; } set { authenticationType = value; } }
        /// <summary>
        /// The stored array itself is returned, so callers can change its elements.
        /// </summary>
        public string[] Roles { get { return roles; } set { roles = value; } }
        /// <summary>
        /// Its DataMember name is "language", not its property name.
        /// </summary>
        [DataMember(Name = "language")]
        public string CultureName { get { return _cultureName; } set { _cultureName = value; } }
    }
}
