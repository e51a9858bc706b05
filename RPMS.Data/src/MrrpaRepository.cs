/*
 * Supplies report data for land, building and machinery property assessments, each drawn from its
 * own database view. The three methods turn a month and year into the last calendar day of that
 * month, then select every non-pending entry dated on or before that day for the given general
 * revision year. They share only the command helper and run one parameterised query each.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Data
{
    internal class MrrpaRepository : IMrrpa
    {
        private MySqlGenericCommands mySqlGenericCommands;
        private readonly string viewLandPropertyAssessment = "view_land_property_assessment";
        private readonly string viewBuildingPropertyAssessment = "view_building_property_assessment";
        private readonly string viewMachineryPropertyAssessment = "view_machinery_property_assessment";

        public MrrpaRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public DataTable GetLandPropertyAssessmentRecord(int month, int year, short grYear)
        {

            // Gives the cutoff day. For example, month 2 of a leap year gives 29 and month 4 gives
            // 30. A month outside 1–12 makes DaysInMonth throw ArgumentOutOfRangeException.
            int daysCount = DateTime.DaysInMonth(year, month);

            object[][] parameters =
                {
                    new object[] { "@date", DbType.DateTime, new DateTime(year, month, daysCount) },
                    new object[] { "@gryear", DbType.Int16, grYear }
                };


            // DATE() removes the time part of date_of_entry, so entries made at any time on the
            // cutoff day are included.
            string mysquery = $"SELECT * FROM {viewLandPropertyAssessment} WHERE DATE(date_of_entry) <= @date AND is_pending = 0 AND gryear = @gryear";

            return mySqlGenericCommands.FillWithParameters(mysquery, new DataTable(), parameters);
        }

        public DataTable GetBuildingPropertyAssessmentRecord(int month, int year, short grYear)
        {

            // Same month-end cutoff as the land query.
            int daysCount = DateTime.DaysInMonth(year, month);

            object[][] parameters =
                {
                    new object[] { "@date", DbType.DateTime, new DateTime(year, month, daysCount) },
                    new object[] { "@gryear", DbType.Int16, grYear }
                };


            string mysquery = $"SELECT * FROM {viewBuildingPropertyAssessment} WHERE DATE(date_of_entry) <= @date AND is_pending = 0 AND gryear = @gryear";

            return mySqlGenericCommands.FillWithParameters(mysquery, new DataTable(), parameters);
        }

        public DataTable GetMachineryPropertyAssessmentRecord(int month, int year, short grYear)
        {

            // Same month-end cutoff as the land query.
            int daysCount = DateTime.DaysInMonth(year, month);

            object[][] parameters =
                {
                    new object[] { "@date", DbType.DateTime, new DateTime(year, month, daysCount) },
                    new object[] { "@gryear", DbType.Int16, grYear }
                };


            string mysquery = $"SELECT * FROM {viewMachineryPropertyAssessment} WHERE DATE(date_of_entry) <= @date AND is_pending = 0 AND gryear = @gryear";

            return mySqlGenericCommands.FillWithParameters(mysquery, new DataTable(), parameters);
        }
    }
}
