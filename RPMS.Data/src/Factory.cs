using RPMS.Domain.Interfaces;

namespace RPMS.Data;

/// <summary>
/// Static factory that builds every repository over one shared command helper. Each call returns a
/// new instance and builds none of them ahead of time, so composite repositories get fresh child
/// repositories every time they are created.
/// </summary>
public static class Factory
{
    /// <summary>
    /// Shared command helper handed to every repository. Nothing in this class sets it, so it must
    /// be assigned from inside this assembly before any factory method is called. The
    /// null-forgiving operator below hides a null, which would then only surface when a repository
    /// first runs a command.
    /// </summary>
    internal static MySqlGenericCommands? mySqlGenericCommands;

    /// <summary>
    /// Builds the composite real properties repository. It creates new land, building, machinery
    /// and previous assessment repositories, and these in turn build their own children, so a
    /// single call creates a whole tree of objects.
    /// </summary>
    public static IRealProperties RealPropertiesRepository()
    {
        // All children share the one command helper, so they all run against the same database
        // connection settings as the parent.
        return new RealPropertiesRepository(
            mySqlGenericCommands!,
            LandPropertiesRepository(),
            BuildingPropertiesRepository(),
            MachineryPropertiesRepository(),
            PreviousAssessmentRepository()
        );
    }

    /// <summary>
    /// Each call returns a new instance. The land properties repository and the real properties
    /// repository therefore each get their own previous assessment repository, not a shared one.
    /// </summary>
    public static IPreviousAssessment PreviousAssessmentRepository()
    {
        return new PreviousAssessmentRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingProperties"/>.
    /// </summary>
    public static IBuildingProperties BuildingPropertiesRepository()
    {
        // The order of the arguments must match the constructor's parameter order. The four
        // children are all built over the same command helper.
        return new BuildingPropertiesRepository(
            mySqlGenericCommands!,
            BuildingDetailsRepository(),
            BuildingStructuralMaterialsChecklistRepository(),
            BuildingAdditionalItemsRepository(),
            BuildingPropertyAssessmentRepository()
            );
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingPropertyAssessment"/>.
    /// </summary>
    public static IBuildingPropertyAssessment BuildingPropertyAssessmentRepository()
    {
        return new BuildingPropertyAssessmentRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingAdditionalItems"/>.
    /// </summary>
    public static IBuildingAdditionalItems BuildingAdditionalItemsRepository()
    {
        return new BuildingAdditionalItemsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingStructuralMaterialsChecklist"/>.
    /// </summary>
    public static IBuildingStructuralMaterialsChecklist BuildingStructuralMaterialsChecklistRepository()
    {
        return new BuildingStructuralMaterialsChecklistRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingDetails"/>.
    /// </summary>
    public static IBuildingDetails BuildingDetailsRepository()
    {
        return new BuildingDetailsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingAssessmentLevel"/>.
    /// </summary>
    public static IBuildingAssessmentLevel BuildingAssessmentLevelRepository()
    {
        return new BuildingAssessmentLevelRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingStructuralMaterials"/>.
    /// </summary>
    public static IBuildingStructuralMaterials BuildingStructuralMaterialsRepository()
    {
        return new BuildingStructuralMaterialsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingDepreciation"/>.
    /// </summary>
    public static IBuildingDepreciation BuildingDepreciationRepository()
    {
        return new BuildingDepreciationRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingStructuralMaterialsCategories"/>.
    /// </summary>
    public static IBuildingStructuralMaterialsCategories BuildingStructuralMaterialsCategories()
    {
        // This method name has no "Repository" suffix, and the class it builds has none either.
        // Callers use the name exactly as it stands.
        return new BuildingStructuralMaterialsCategories(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingSupplementaryStructures"/>.
    /// </summary>
    public static IBuildingSupplementaryStructures BuildingSupplementaryStructuresRepository()
    {
        return new BuildingSupplementaryStructuresRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingSupplementaryStructuresCategories"/>.
    /// </summary>
    public static IBuildingSupplementaryStructuresCategories BuildingSupplementaryStructuresCategoriesRepository()
    {
        return new BuildingSupplementaryStructuresCategoriesRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingUnitValues"/>.
    /// </summary>
    public static IBuildingUnitValues BuildingUnitValuesRepository()
    {
        return new BuildingUnitValuesRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingType"/>
    /// </summary>
    public static IBuildingType BuildingTypeRepository()
    {
        return new BuildingTypeRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingKind"/>.
    /// </summary>
    public static IBuildingKind BuildingKindRepository()
    {
        return new BuildingKindRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBuildingClass"/>.
    /// </summary>
    public static IBuildingClass BuildingClassRepository()
    {
        return new BuildingClassRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILandRestrictions"/>.
    /// </summary>
    public static ILandRestrictions LandRestrictionsRepository()
    {
        return new LandRestrictionsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IPropertyClass"/>.
    /// </summary>
    public static IPropertyClass PropertyClassRepository()
    {
        return new PropertyClassRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypesOfLand"/>
    /// </summary>
    public static ITypesOfLand TypesOfLandRepository()
    {
        return new TypesOfLandRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypeOfTree"/>.
    /// </summary>
    public static ITypeOfTree TypesOfTreeRepository()
    {
        return new TypesOfTreeRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IClassificationCode"/>
    /// </summary>
    public static IClassificationCode ClassificationCodeRepository()
    {
        return new ClassificationCodeRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypesOfRoadAdjustment"/>.
    /// </summary>
    public static ITypesOfRoadAdjustment RoadAdjustmentRepository()
    {
        // Both RoadAdjustmentRepository and TypesOfRoadRepository exist. This one builds the road
        // adjustment type repository, not the road type repository.
        return new TypesOfRoadAdjustmentRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IUrbanLandMarketValue"/>.
    /// </summary>
    public static IUrbanLandMarketValue UrbanLandMarketValueRepository()
    {
        return new UrbanLandMarketValueRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IAgriculutralLandMarketValue"/>.
    /// </summary>
    public static IAgriculutralLandMarketValue AgriculturalLandMarketValueRepository()
    {
        return new AgriculturalLandMarketValueRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IAgriCulturalImprovementMarketValue"/>.
    /// </summary>
    public static IAgriCulturalImprovementMarketValue AgriculturalImprovementMarketValueRepository()
    {
        return new AgriculturalImprovementMarketValueRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypesOfRoad"/>
    /// </summary>
    public static ITypesOfRoad TypesOfRoadRepository()
    {
        return new TypesOfRoadRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypesOfLocationAdjustmentFactor"/>.
    /// </summary>
    public static ITypesOfLocationAdjustmentFactor TypesOfLocationAdjustmentFactorRepository()
    {
        // Builds the same type as LocationAdjustmentRepository. Both methods return independent
        // new instances.
        return new TypesOfLocationAdjustmentFactorRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypesOfLocation"/>
    /// </summary>
    public static ITypesOfLocation TypesOfLocationRepository()
    {
        return new TypesOfLocationRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ITypesOfLocationAdjustmentFactor"/>.
    /// </summary>
    public static ITypesOfLocationAdjustmentFactor LocationAdjustmentRepository()
    {
        // Duplicate entry point for the location adjustment factor repository. It behaves the same
        // as TypesOfLocationAdjustmentFactorRepository.
        return new TypesOfLocationAdjustmentFactorRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILocationDistance"/>.
    /// </summary>
    public static ILocationDistance LocationDistanceRepository()
    {
        return new LocationDistanceRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILandAssessmentLevel"/>
    /// </summary>
    public static ILandAssessmentLevel LandAssessmentLevelRepository()
    {
        return new LandAssessmentLevelRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILandAppraisal"/>
    /// </summary>
    public static ILandAppraisal LandAppraisalRepository()
    {
        return new LandAppraisalRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILandOtherImprovements"/>.
    /// </summary>
    public static ILandOtherImprovements LandOtherImprovementsRepository()
    {
        return new LandOtherImprovementsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILandAdjustmentFactor"/>.
    /// </summary>
    public static ILandAdjustmentFactor LandAdjustmentFactorRepository()
    {
        return new LandAdjustmentFactorRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ILandProperties"/>.
    /// </summary>
    public static ILandProperties LandPropertiesRepository()
    {
        // The land properties repository owns its appraisal, other improvements, adjustment
        // factor, assessment and previous assessment children. All of them are created fresh and
        // share the command helper.
        return new LandPropertiesRepository(
            mySqlGenericCommands!,
            LandAppraisalRepository(),
            LandOtherImprovementsRepository(),
            LandAdjustmentFactorRepository(),
            LandPropertyAssessmentRepository(),
            PreviousAssessmentRepository()
        );
    }

    /// <summary>
    /// For instantation of <see cref="ILandPropertyAssessment"/>.
    /// </summary>
    public static ILandPropertyAssessment LandPropertyAssessmentRepository()
    {
        return new LandPropertyAssessmentRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IUrbanAdjustmentFactor"/>.
    /// </summary>
    public static IUrbanAdjustmentFactor UrbanAdjustmentFactorRepository()
    {
        return new UrbanAdjustmentFactorRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ISubdivision"/>.
    /// </summary>
    public static ISubdivision SubDivisionRepository()
    {
        return new SubdivisionRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ISignatories"/>.
    /// </summary>
    public static ISignatories SignatoriesRepository()
    {
        // The signatories repository gets its own report-signatory link repository built here, so
        // callers never supply one.
        return new SignatoriesRepository(mySqlGenericCommands!, ReportHasSignatoryRepository());
    }

    /// <summary>
    /// For instantation of <see cref="IReportHasSignatory"/>.
    /// </summary>
    public static IReportHasSignatory ReportHasSignatoryRepository()
    {
        return new ReportHasSignatoryRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="ISignatoryReports"/>.
    /// </summary>
    public static ISignatoryReports SignatoryReportsRepository()
    {
        return new SignatoryReportsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IUsers"/>.
    /// </summary>
    /// <returns>IUsers</returns>
    public static IUsers UsersRepository()
    {
        return new UsersRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IRoles"/>.
    /// </summary>
    /// <returns>IRoles</returns>
    public static IRoles RolesRepository()
    {
        return new RolesRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IOwners"/>.
    /// </summary>
    public static IOwners OwnersRepository()
    {
        return new OwnersRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IOwnerTypes"/>.
    /// </summary>
    public static IOwnerTypes OwnerTypesRepository()
    {
        return new OwnerTypesRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IActualUse"/>.
    /// </summary>
    public static IActualUse ActualUseRepository()
    {
        return new ActualUseRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IBarangay"/>.
    /// </summary>
    public static IBarangay BarangayRepository()
    {
        return new BarangayRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// Returns the transaction code repository. The method name is shortened, but the type it
    /// builds is the full TransactionCodeRepository.
    /// </summary>
    public static ITransactionCode TransCodeRepository()
    {
        return new TransactionCodeRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IMunicipality"/>.
    /// </summary>
    public static IMunicipality MunicipalityRepository()
    {
        return new MunicipalityRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IProvince"/>.
    /// </summary>
    public static IProvince ProvinceRepository()
    {
        return new ProvinceRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IQuarterlyReport"/>.
    /// </summary>
    public static IQuarterlyReport QuarterlyReportRepository()
    {
        return new QuarterlyReportRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IMachineryKinds"/>.
    /// </summary>
    public static IMachineryKinds MachineryKindsRepository()
    {
        return new MachineryKindsRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IMachineryAssessmentLevel"/>.
    /// </summary>
    public static IMachineryAssessmentLevel MachineryAssessmentLevelRepository()
    {
        return new MachineryAssessmentLevelRepository(mySqlGenericCommands!);
    }


    /// <summary>
    /// Builds a machinery properties repository with new appraisal and assessment children over the
    /// shared helper.
    /// </summary>
    public static IMachineryProperties MachineryPropertiesRepository()
    {
        return new MachineryPropertiesRepository(
            mySqlGenericCommands!,
            MachineryAppraisalRepository(),
            MachineryPropertyAssessmentRepository()
            );
    }


    /// <summary>
    /// A new machinery appraisal repository over the shared helper. It is also used as a child
    /// inside MachineryPropertiesRepository.
    /// </summary>
    public static IMachineryAppraisal MachineryAppraisalRepository()
    {
        return new MachineryAppraisalRepository(mySqlGenericCommands!);
    }


    /// <summary>
    /// For instantation of <see cref="IMachineryDepreciationRate"/>.
    /// </summary>
    public static IMachineryDepreciationRate MachineryDepreciationRateRepository()
    {
        return new MachineryDepreciationRateRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For intantation of <see cref="IMachineryPropertyAssessment"/>.
    /// </summary>
    public static IMachineryPropertyAssessment MachineryPropertyAssessmentRepository()
    {
        return new MachineryPropertyAssessmentRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instatiation of <see cref="IError"/>.
    /// </summary>
    public static IError CreateErrors(this Array errors)
    {
        // Unlike every other method here, this one does not use the command helper. It wraps the
        // given array directly, so it works even before the helper is assigned.
        return new Error(errors);
    }

    /// <summary>
    /// For instatiation of <see cref="IError"/> from one or more error texts.
    /// </summary>
    public static IError CreateErrors(params string[] errors)
    {
        return new Error(errors);
    }

    /// <summary>
    /// For instatiation of <see cref="IReportRepository"/>.
    /// </summary>
    public static IReportRepository ReportRepository()
    {
        return new ReportRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IMrrpa"/>.
    /// </summary>
    public static IMrrpa MrrpaRepository()
    {
        return new MrrpaRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IServer"/>
    /// </summary>
    public static IServer ServerRepository()
    {
        return new ServerRepository(mySqlGenericCommands!);
    }

    /// <summary>
    /// For instantation of <see cref="IRolesPermissions"/>
    /// </summary>
    public static IRolesPermissions RolesPermissionsRepository()
    {
        // The roles permissions repository gets its own new roles repository, separate from any
        // instance returned by RolesRepository.
        return new RolesPermissionsRepository(mySqlGenericCommands!, RolesRepository());
    }

    /// <summary>
    /// For instantation of <see cref="IPermissions"/>
    /// </summary>
    public static IPermissions PermissionsRepository()
    {
        return new PermissionsRepository(mySqlGenericCommands!);
    }
}
