using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Mrrpa
     * Interface of land, building and machinery property assessment records per month.
     */
    public interface IMrrpa
    {
        /// <summary>
        /// month and year pick the reporting period, and grYear picks the general revision; all
        /// three are needed.
        /// </summary>
        public DataTable GetLandPropertyAssessmentRecord(int month, int year, short grYear);
        public DataTable GetBuildingPropertyAssessmentRecord(int month, int year, short grYear);
        public DataTable GetMachineryPropertyAssessmentRecord(int month, int year, short grYear);
    }
}
