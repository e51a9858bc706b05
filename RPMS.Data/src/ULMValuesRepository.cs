/*
 * Declares an internal IULMValues implementation that holds no fields and takes no constructor
 * dependencies, so it is reachable only from inside this assembly. Its dictionary members (class
 * code, poblacion flag, municipal id, property class id) and the usual record methods follow the
 * same interface shape as the other repositories here.
 */
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;

namespace RPMS.Data
{
    internal class ULMValuesRepository : IULMValues
    {
        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<ULMValuesModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetClassCode()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetIsPoblacion()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetMunicipalID()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetPropClassID()
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public System.Data.DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        public System.Data.DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(ULMValuesModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(ULMValuesModel entity)
        {
            throw new NotImplementedException();
        }
    }
}
