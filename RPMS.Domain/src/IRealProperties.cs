/*
 * Extends the generic repository for RealPropertiesModel with commands that write a real property
 * record together with one land, building or machinery record, its child lists and a
 * PreviousAssessmentModel list. It also adds queries for ARP numbers, counts and sums, and
 * assessment views. Reassess, reclassify and subdivide variants take a leading int
 * realPropertiesId followed by the insert's models. Every write method returns bool.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Real Properties
     * Interface of Real Properties's Model.
     * The used model is "RealPropertiesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IRealProperties :IRepository<RealPropertiesModel>
    {
        #region Queries

        /// <summary>
        /// Takes an ARP number string and returns a string-to-string dictionary, the same shape as
        /// GetRecordByID.
        /// </summary>
        Dictionary<string, string> GetViewProprtyAssmentRecordByArpNo(string arpNo);
        /// <summary>
        /// Takes a user id, whereas GetLastInsertedIdByRptId on ILandProperties and
        /// IMachineryProperties takes an rpt id.
        /// </summary>
        int GetLastInsertedID(int userId);
        #endregion

        #region Commands

        /// <summary>
        /// Overloads the inherited Delete(List&lt;RealPropertiesModel&gt;): an int argument binds
        /// here and a list binds to the inherited method.
        /// </summary>
        bool Delete(int realPropertiesID);
        /// <summary>
        /// Land lists come in this order: appraisal, other improvements, adjustment factor,
        /// assessment, then previous assessment last.
        /// </summary>
        bool InsertWithLandProperty(RealPropertiesModel realPropertiesModel, 
            LandPropertiesModel landPropertiesModel, 
            List<LandAppraisalModel> landAppraisalModelList, 
            List<LandOtherImprovementsModel> landOtherImprovementsModelList, 
            List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, 
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Same parameters and order as InsertWithLandProperty, with no separate id parameter,
        /// unlike the reassess and reclassify variants.
        /// </summary>
        bool UpdateWithLandProperty(RealPropertiesModel realPropertiesModel,
            LandPropertiesModel landPropertiesModel,
            List<LandAppraisalModel> landAppraisalModelList,
            List<LandOtherImprovementsModel> landOtherImprovementsModelList,
            List<LandAdjustmentFactorModel> landAdjustmentFactorModelList,
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Adds a leading realPropertiesId, and the remaining land parameters match the insert.
        /// </summary>
        bool ReassessLandProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            LandPropertiesModel landPropertiesModel,
            List<LandAppraisalModel> landAppraisalModelList,
            List<LandOtherImprovementsModel> landOtherImprovementsModelList,
            List<LandAdjustmentFactorModel> landAdjustmentFactorModelList,
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Same shape as ReassessLandProperty.
        /// </summary>
        bool ReclassifyLandProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            LandPropertiesModel landPropertiesModel,
            List<LandAppraisalModel> landAppraisalModelList,
            List<LandOtherImprovementsModel> landOtherImprovementsModelList,
            List<LandAdjustmentFactorModel> landAdjustmentFactorModelList,
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Building lists come in this order: details, structural materials checklist, additional
        /// items, assessment, then previous assessment.
        /// </summary>
        bool ReclassifyBuildingProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Machinery variants put the previous assessment list before the appraisal and assessment
        /// lists, while land and building variants put it last. Because the list types differ,
        /// positional calls copied between kinds will not compile.
        /// </summary>
        bool ReclassifyMachineryProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            MachineryPropertiesModel machineryPropertiesModel,
            List<PreviousAssessmentModel> previousAssessmentModel,
            List<MachineryAppraisalModel> machineryAppraisalModelList,
            List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList
            );
        /// <summary>
        /// Same parameter list as ReassessLandProperty and ReclassifyLandProperty; subdivide is
        /// declared here for land only.
        /// </summary>
        bool SubDivideLandProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            LandPropertiesModel landPropertiesModel,
            List<LandAppraisalModel> landAppraisalModelList,
            List<LandOtherImprovementsModel> landOtherImprovementsModelList,
            List<LandAdjustmentFactorModel> landAdjustmentFactorModelList,
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        bool InsertWithBuildingProperty(
            RealPropertiesModel realPropertiesModel, 
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Same lists and order as InsertWithBuildingProperty, with no id parameter.
        /// </summary>
        bool UpdateWithBuildingProperty(RealPropertiesModel realPropertiesModel,
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists, 
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList, 
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        bool ReassessBuildingProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList,
            List<PreviousAssessmentModel> previousAssessmentModel
            );
        /// <summary>
        /// Previous assessment comes before the appraisal and assessment lists.
        /// </summary>
        bool InsertWithMachineryProperty(
            RealPropertiesModel realPropertiesModel,
            MachineryPropertiesModel machineryPropertiesModel,
            List<PreviousAssessmentModel> previousAssessmentModel,
            List<MachineryAppraisalModel> machineryAppraisalModelList,
            List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList);
        /// <summary>
        /// Parameters match InsertWithMachineryProperty.
        /// </summary>
        bool UpdatedWithMachineryProperty(
            RealPropertiesModel realPropertiesModel,
            MachineryPropertiesModel machineryPropertiesModel,
            List<PreviousAssessmentModel> previousAssessmentModel,
            List<MachineryAppraisalModel> machineryAppraisalModelList,
            List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList);
        bool ReassessMachineryProperty(
            int realPropertiesId,
            RealPropertiesModel realPropertiesModel,
            MachineryPropertiesModel machineryPropertiesModel,
            List<PreviousAssessmentModel> previousAssessmentModel,
            List<MachineryAppraisalModel> machineryAppraisalModelList,
            List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList
            );
        DataTable GetRecordsByOwnerID(int ownerID);
        /// <summary>
        /// Takes an int barangayID, while ARPNumberExist takes a short barangayID; both take a
        /// short grYear.
        /// </summary>
        string GenerateARPNo(int barangayID, short grYear);
        int CountByPropertyKind(char propKind, short grYear);
        bool ARPNumberExist(string arpNo, short barangayID, short grYear);
        /// <summary>
        /// Adds an int id to the check above, the same pattern as the NameExist and CodeExist
        /// overloads on other interfaces.
        /// </summary>
        bool ARPNumberExist(string arpNo, short barangayID, short grYear, int id);
        /// <summary>
        /// Cancels by ARP number string here, and by int real property id below.
        /// </summary>
        bool CancelPropertyByARPNumber(string arpNo);
        bool CancelPropertyByRPTId(int realPropertyId);
        /// <summary>
        /// The per-barangay count and assessed sum take an int barangayId and a short grYear.
        /// </summary>
        int CountPerBarangay(int barangayId, short grYear);
        decimal SumAssessedValuePerBarangay(int barangayId, short grYear);
        int CountPerActualUse(int actualUseId, short grYear);
        /// <summary>
        /// Takes a short barangayId, unlike the int used by the per-barangay count and sums.
        /// </summary>
        DataTable GetViewAssessmentRollRecords(short barangayId, bool isTaxable, short grYear);
        /// <summary>
        /// Takes a char property kind with no grYear, unlike CountByPropertyKind.
        /// </summary>
        DataTable GetRecordsByKind(char propertyKind);
        Dictionary<string, string> GetActualUseHigherAssessedValue(int realPropertiesId);
        Dictionary<string, string> GetViewLandRecordByLandPropertiesId(int landPropertyId);
        /// <summary>
        /// Per-record totals take only realPropertiesId and no grYear.
        /// </summary>
        decimal SumAssessedValue(int realPropertiesId);
        /// <summary>
        /// Takes an sbyte actualUseCodesId, narrower than the int actualUseId of CountPerActualUse.
        /// </summary>
        DataTable GetViewRecordsOfAssessment(short barangayId, sbyte actualUseCodesId, short grYear);
        decimal SumMarketValue(int realPropertiesId);
        decimal SumAssessedValuePerActualUse(int actualUseId, short grYear);
        DataTable GetViewPropertyAssessments(int realPropertyId);
        /// <summary>
        /// Declared with an explicit public modifier and, unlike SumAssessedValuePerBarangay, takes
        /// no grYear.
        /// </summary>
        public decimal SumMarketValuePerBarangay(int barangayId);
        #endregion
    }
}
