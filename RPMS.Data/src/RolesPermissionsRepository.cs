using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// Permissions granted to roles. The bulk commands save the role itself through the roles
    /// repository and its permissions here, inside one TransactionScope, with a new connection for
    /// each command.
    /// </summary>
    public class RolesPermissionsRepository : IRolesPermissions
    {
        const string tableName = "roles_permissions";
        const string viewTableName = "view_roles_permissions";
        private MySqlGenericCommands mySqlGenericCommands;
        private IRoles roles;

        public RolesPermissionsRepository(MySqlGenericCommands mySqlGenericCommands, IRoles roles)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
            this.roles = roles;
        }

        public bool Delete(List<RolesPermissionsModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(RolesPermissionsModel entity)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@roles_id", DbType.SByte, entity.RolesId },
                new object[] { "@permissions_id", DbType.SByte, entity.PermissionsId }
            };

            string txtQuery = $"INSERT INTO {tableName} (roles_id, permissions_id) VALUES (@roles_id, @permissions_id)";
            return mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
        }

        public bool Update(RolesPermissionsModel entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns false when the role had no permissions to delete.
        /// </summary>
        public bool DeleteByRoleId(int roleId)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@roles_id", DbType.Int32, roleId }
            };

            string txtQuery = $"DELETE FROM {tableName} WHERE roles_id = @roles_id";
            return mySqlGenericCommands.ExecuteNonQuery(txtQuery, queryParameters);
        }

        public DataTable GetViewRecordsByRoleId(int roleId)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@roles_id", DbType.Int32, roleId }
            };

            string txtQuery = $"SELECT * FROM {viewTableName} WHERE roles_id = @roles_id";
            return mySqlGenericCommands.FillWithParameters(txtQuery, new DataTable(), queryParameters);
        }

        /// <summary>
        /// Inserts the role, reads its new id back as the latest role created by
        /// rolesModel.UsersModel, then inserts each permission under that id. The RolesId of the
        /// given permissions is overwritten.
        /// </summary>
        public bool InsertBulk(RolesModel rolesModel, List<RolesPermissionsModel> rolesPermissionsModels)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                roles.Insert(rolesModel);
                sbyte roleId = Convert.ToSByte(roles.GetLastInsertedId(rolesModel.UsersModel.Id));

                foreach (RolesPermissionsModel rolesPermission in rolesPermissionsModels)
                {
                    rolesPermission.RolesId = roleId;
                    this.Insert(rolesPermission);
                }

                scope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Renames the role and replaces its stored permissions with the given ones.
        /// </summary>
        public bool UpdateBulk(RolesModel rolesModel, List<RolesPermissionsModel> rolesPermissionsModels)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                roles.Update(rolesModel);
                this.DeleteByRoleId(rolesModel.Id);

                foreach (RolesPermissionsModel rolesPermission in rolesPermissionsModels)
                {
                    rolesPermission.RolesId = rolesModel.Id;
                    this.Insert(rolesPermission);
                }

                scope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Deletes the permissions of each role, then the roles themselves.
        /// </summary>
        public bool DeleteBulk(List<RolesModel> rolesModels)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (RolesModel role in rolesModels)
                {
                    this.DeleteByRoleId(role.Id);
                }
                roles.Delete(rolesModels);

                scope.Complete();
                return true;
            }
        }
    }
}
