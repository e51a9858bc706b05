/*
 * Generic base for the entity repositories, limited to class types, declaring lookups by int id,
 * listing and search as DataTables, and insert, update and list delete returning bool.
 */
using System.Data;
using System.Linq.Expressions;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Repository (Base Repository for whole entities)
     * Interface for all repository.
     */
    public interface IRepository<T> where T : class
    {
        #region Queries
        bool IdExist(int id);
        DataTable GetRecords();
        DataTable GetRecordsBySearch(string searchText);
        Dictionary<string, string> GetRecordByID(int Id);
        #endregion
     
        #region  Commands
        bool Insert(T entity);
        bool Update(T entity);
        bool Delete(List<T> entityList);
        #endregion 
    }
}
