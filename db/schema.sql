-- RPMS database schema, loaded by db/setup.sh into an empty database `rpms`.
-- InnoDB with foreign keys. The server runs without ONLY_FULL_GROUP_BY (set by setup.sh).
-- Flags that the program compares with "1"/"0" are plain TINYINT (display width 4), never
-- TINYINT(1), so MySql.Data returns numbers instead of booleans for them.
-- Ids that the program casts to sbyte are TINYINT, barangay ids SMALLINT, the rest INT.

SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;

-- ---------------------------------------------------------------------------------------------
-- Users, roles and permissions
-- ---------------------------------------------------------------------------------------------
CREATE TABLE roles (
    id          TINYINT      NOT NULL AUTO_INCREMENT,
    role_name   VARCHAR(100) NOT NULL,
    created_by  TINYINT      NULL,
    created_at  DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at  DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    UNIQUE KEY uq_roles_role_name (role_name)
) ENGINE=InnoDB;

CREATE TABLE users (
    id           TINYINT      NOT NULL AUTO_INCREMENT,
    roles_id     TINYINT      NOT NULL,
    prefix       VARCHAR(20)  NULL,
    first_name   VARCHAR(100) NOT NULL,
    mid_initial  VARCHAR(10)  NULL,
    last_name    VARCHAR(100) NOT NULL,
    suffix       VARCHAR(20)  NULL,
    job_title    VARCHAR(100) NULL,
    username     VARCHAR(50)  NOT NULL,
    password     CHAR(56)     NOT NULL,
    is_deleted   TINYINT      NOT NULL DEFAULT 0,
    created_at   DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at   DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    UNIQUE KEY uq_users_username (username),
    CONSTRAINT fk_users_roles FOREIGN KEY (roles_id) REFERENCES roles (id)
) ENGINE=InnoDB;

-- "Permissions" is spelled with a capital P in PermissionsRepository.
-- name holds the Privileges enum member, description the text shown to the user.
CREATE TABLE Permissions (
    id          TINYINT      NOT NULL AUTO_INCREMENT,
    name        VARCHAR(50)  NOT NULL,
    description VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_permissions_name (name)
) ENGINE=InnoDB;

CREATE TABLE roles_permissions (
    id             INT     NOT NULL AUTO_INCREMENT,
    roles_id       TINYINT NOT NULL,
    permissions_id TINYINT NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_roles_permissions (roles_id, permissions_id),
    CONSTRAINT fk_roles_permissions_roles FOREIGN KEY (roles_id) REFERENCES roles (id) ON DELETE CASCADE,
    CONSTRAINT fk_roles_permissions_permissions FOREIGN KEY (permissions_id) REFERENCES Permissions (id)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Places
-- ---------------------------------------------------------------------------------------------
CREATE TABLE province (
    id   TINYINT      NOT NULL AUTO_INCREMENT,
    code VARCHAR(10)  NOT NULL,
    name VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE municipalities (
    id          TINYINT      NOT NULL AUTO_INCREMENT,
    province_id TINYINT      NOT NULL,
    code        VARCHAR(10)  NOT NULL,
    name        VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_municipalities_province FOREIGN KEY (province_id) REFERENCES province (id)
) ENGINE=InnoDB;

CREATE TABLE barangays (
    id                SMALLINT     NOT NULL AUTO_INCREMENT,
    municipalities_id TINYINT      NOT NULL,
    code              VARCHAR(10)  NOT NULL,
    name              VARCHAR(100) NOT NULL,
    is_poblacion      TINYINT      NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    UNIQUE KEY uq_barangays_code (code),
    UNIQUE KEY uq_barangays_name (name),
    CONSTRAINT fk_barangays_municipalities FOREIGN KEY (municipalities_id) REFERENCES municipalities (id)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Owners
-- ---------------------------------------------------------------------------------------------
CREATE TABLE owner_types (
    id         TINYINT      NOT NULL AUTO_INCREMENT,
    code       VARCHAR(10)  NOT NULL,
    owner_type VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_owner_types_code (code),
    UNIQUE KEY uq_owner_types_owner_type (owner_type)
) ENGINE=InnoDB;

-- Column order is read by position (HelperLoadRecords OwnersDatagridView).
CREATE TABLE owners (
    id                   INT          NOT NULL AUTO_INCREMENT,
    owner_types_id       TINYINT      NOT NULL,
    owner_name           VARCHAR(255) NOT NULL,
    tin                  VARCHAR(50)  NULL,
    contact_no           VARCHAR(50)  NULL,
    street               VARCHAR(255) NULL,
    barangay             VARCHAR(100) NULL,
    city_or_municipality VARCHAR(100) NULL,
    province             VARCHAR(100) NULL,
    created_at           DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    created_by           TINYINT      NULL,
    updated_at           DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    updated_by           TINYINT      NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_owners_owner_types FOREIGN KEY (owner_types_id) REFERENCES owner_types (id)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Codes and lookups
-- ---------------------------------------------------------------------------------------------
CREATE TABLE actual_use_codes (
    id            TINYINT      NOT NULL AUTO_INCREMENT,
    code          VARCHAR(10)  NOT NULL,
    actual_use    VARCHAR(100) NOT NULL,
    is_government TINYINT      NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    UNIQUE KEY uq_actual_use_codes_code (code),
    UNIQUE KEY uq_actual_use_codes_actual_use (actual_use)
) ENGINE=InnoDB;

CREATE TABLE classification_codes (
    id             TINYINT      NOT NULL AUTO_INCREMENT,
    code           VARCHAR(10)  NOT NULL,
    classification VARCHAR(100) NOT NULL,
    is_special     TINYINT      NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    UNIQUE KEY uq_classification_codes_code (code)
) ENGINE=InnoDB;

CREATE TABLE transaction_codes (
    id            TINYINT      NOT NULL AUTO_INCREMENT,
    code          VARCHAR(10)  NOT NULL,
    `transaction` VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_transaction_codes_code (code),
    UNIQUE KEY uq_transaction_codes_transaction (`transaction`)
) ENGINE=InnoDB;

CREATE TABLE land_restrictions (
    id          TINYINT      NOT NULL AUTO_INCREMENT,
    restriction VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE property_class (
    id   TINYINT     NOT NULL AUTO_INCREMENT,
    name VARCHAR(50) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE types_of_land (
    id   TINYINT      NOT NULL AUTO_INCREMENT,
    name VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_types_of_land_name (name)
) ENGINE=InnoDB;

CREATE TABLE types_of_tree (
    id   TINYINT      NOT NULL AUTO_INCREMENT,
    name VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_types_of_tree_name (name)
) ENGINE=InnoDB;

CREATE TABLE type_of_roads (
    id           TINYINT      NOT NULL AUTO_INCREMENT,
    type_of_road VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE type_of_location (
    id               TINYINT      NOT NULL AUTO_INCREMENT,
    type_of_location VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE location_distance (
    id       TINYINT      NOT NULL AUTO_INCREMENT,
    distance VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Land schedule of market values and levels
-- ---------------------------------------------------------------------------------------------
CREATE TABLE agricultural_land_market_values (
    id                INT           NOT NULL AUTO_INCREMENT,
    types_of_land_id  TINYINT       NOT NULL,
    property_class_id TINYINT       NOT NULL,
    unit_value        DECIMAL(15,3) NOT NULL DEFAULT 0,
    gr_year           SMALLINT      NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_almv (types_of_land_id, property_class_id, gr_year),
    CONSTRAINT fk_almv_types_of_land FOREIGN KEY (types_of_land_id) REFERENCES types_of_land (id),
    CONSTRAINT fk_almv_property_class FOREIGN KEY (property_class_id) REFERENCES property_class (id)
) ENGINE=InnoDB;

CREATE TABLE agricultural_improvement_market_values (
    id                INT           NOT NULL AUTO_INCREMENT,
    types_of_tree_id  TINYINT       NOT NULL,
    property_class_id TINYINT       NOT NULL,
    unit_value        DECIMAL(15,3) NOT NULL DEFAULT 0,
    gr_year           SMALLINT      NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_aimv (types_of_tree_id, property_class_id, gr_year),
    CONSTRAINT fk_aimv_types_of_tree FOREIGN KEY (types_of_tree_id) REFERENCES types_of_tree (id),
    CONSTRAINT fk_aimv_property_class FOREIGN KEY (property_class_id) REFERENCES property_class (id)
) ENGINE=InnoDB;

CREATE TABLE urban_land_market_values (
    id                      INT           NOT NULL AUTO_INCREMENT,
    classification_codes_id TINYINT       NOT NULL,
    property_class_id       TINYINT       NOT NULL,
    municipalities_id       TINYINT       NOT NULL,
    unit_value              DECIMAL(15,3) NOT NULL DEFAULT 0,
    is_poblacion            TINYINT       NOT NULL DEFAULT 0,
    gr_year                 SMALLINT      NOT NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_ulmv_classification FOREIGN KEY (classification_codes_id) REFERENCES classification_codes (id),
    CONSTRAINT fk_ulmv_property_class FOREIGN KEY (property_class_id) REFERENCES property_class (id),
    CONSTRAINT fk_ulmv_municipalities FOREIGN KEY (municipalities_id) REFERENCES municipalities (id)
) ENGINE=InnoDB;

CREATE TABLE urban_adjustment_factor (
    id                      INT          NOT NULL AUTO_INCREMENT,
    adjustment_factor_types VARCHAR(100) NOT NULL,
    adjustment_factor       VARCHAR(100) NOT NULL,
    percentage              DECIMAL(7,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE land_assessment_level (
    id                          TINYINT      NOT NULL AUTO_INCREMENT,
    actual_use_codes_id         TINYINT      NOT NULL,
    assessment_level_percentage DECIMAL(7,4) NOT NULL DEFAULT 0,
    gr_year                     SMALLINT     NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_land_assessment_level (actual_use_codes_id, gr_year),
    CONSTRAINT fk_lal_actual_use FOREIGN KEY (actual_use_codes_id) REFERENCES actual_use_codes (id)
) ENGINE=InnoDB;

CREATE TABLE type_of_road_adjustment_factor (
    id               SMALLINT     NOT NULL AUTO_INCREMENT,
    type_of_roads_id TINYINT      NOT NULL,
    percentage       DECIMAL(7,4) NOT NULL DEFAULT 0,
    gr_year          SMALLINT     NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_trraf_type_of_roads FOREIGN KEY (type_of_roads_id) REFERENCES type_of_roads (id)
) ENGINE=InnoDB;

CREATE TABLE type_of_location_adjustment_factor (
    id                   INT          NOT NULL AUTO_INCREMENT,
    type_of_location_id  TINYINT      NOT NULL,
    location_distance_id TINYINT      NOT NULL,
    percentage           DECIMAL(7,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    UNIQUE KEY uq_tolaf (type_of_location_id, location_distance_id),
    CONSTRAINT fk_tolaf_type_of_location FOREIGN KEY (type_of_location_id) REFERENCES type_of_location (id),
    CONSTRAINT fk_tolaf_location_distance FOREIGN KEY (location_distance_id) REFERENCES location_distance (id)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Building schedule of market values and levels
-- ---------------------------------------------------------------------------------------------
CREATE TABLE kinds_of_buildings (
    id        TINYINT      NOT NULL AUTO_INCREMENT,
    bldg_name VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_kinds_of_buildings_bldg_name (bldg_name)
) ENGINE=InnoDB;

CREATE TABLE building_structural_type (
    id            TINYINT      NOT NULL AUTO_INCREMENT,
    building_type VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE building_class (
    id    TINYINT     NOT NULL AUTO_INCREMENT,
    class VARCHAR(50) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE building_unit_values (
    id                          INT           NOT NULL AUTO_INCREMENT,
    kinds_of_buildings_id       TINYINT       NOT NULL,
    building_class_id           TINYINT       NOT NULL,
    building_structural_type_id TINYINT       NOT NULL,
    min_unit_value              DECIMAL(15,2) NOT NULL DEFAULT 0,
    max_unit_value              DECIMAL(15,2) NOT NULL DEFAULT 0,
    gr_year                     SMALLINT      NOT NULL,
    created_at                  DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at                  DATETIME      NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    UNIQUE KEY uq_building_unit_values (kinds_of_buildings_id, building_structural_type_id, building_class_id, gr_year),
    CONSTRAINT fk_buv_kinds FOREIGN KEY (kinds_of_buildings_id) REFERENCES kinds_of_buildings (id),
    CONSTRAINT fk_buv_class FOREIGN KEY (building_class_id) REFERENCES building_class (id),
    CONSTRAINT fk_buv_type FOREIGN KEY (building_structural_type_id) REFERENCES building_structural_type (id)
) ENGINE=InnoDB;

-- percentage is the remaining value fraction for the age (1.00 when new).
CREATE TABLE building_depreciation (
    id                          INT          NOT NULL AUTO_INCREMENT,
    building_structural_type_id TINYINT      NOT NULL,
    age                         TINYINT      NOT NULL,
    percentage                  DECIMAL(7,4) NOT NULL DEFAULT 1,
    gr_year                     SMALLINT     NOT NULL,
    created_at                  DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at                  DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    UNIQUE KEY uq_building_depreciation (building_structural_type_id, age, gr_year),
    CONSTRAINT fk_bdep_type FOREIGN KEY (building_structural_type_id) REFERENCES building_structural_type (id)
) ENGINE=InnoDB;

CREATE TABLE building_assessment_level (
    id                  INT           NOT NULL AUTO_INCREMENT,
    actual_use_codes_id TINYINT       NOT NULL,
    min_market_value    DECIMAL(15,2) NOT NULL DEFAULT 0,
    max_market_value    DECIMAL(15,2) NOT NULL DEFAULT 0,
    percentage          DECIMAL(7,4)  NOT NULL DEFAULT 0,
    gr_year             SMALLINT      NOT NULL,
    created_at          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at          DATETIME      NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    CONSTRAINT fk_bal_actual_use FOREIGN KEY (actual_use_codes_id) REFERENCES actual_use_codes (id)
) ENGINE=InnoDB;

CREATE TABLE building_supplementary_structures_categories (
    id       TINYINT      NOT NULL AUTO_INCREMENT,
    category VARCHAR(100) NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_bssc_category (category)
) ENGINE=InnoDB;

CREATE TABLE building_supplementary_structures_market_values (
    id               INT           NOT NULL AUTO_INCREMENT,
    category_id      TINYINT       NOT NULL,
    structure_name   VARCHAR(150)  NOT NULL,
    min_market_value DECIMAL(15,2) NOT NULL DEFAULT 0,
    max_market_value DECIMAL(15,2) NOT NULL DEFAULT 0,
    gr_year          SMALLINT      NULL,
    is_percentage    TINYINT       NOT NULL DEFAULT 0,
    created_at       DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at       DATETIME      NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    CONSTRAINT fk_bssmv_category FOREIGN KEY (category_id) REFERENCES building_supplementary_structures_categories (id)
) ENGINE=InnoDB;

-- Column order is read by position: id, category, sort order, has_floors.
CREATE TABLE building_structural_materials_categories (
    id         TINYINT      NOT NULL AUTO_INCREMENT,
    category   VARCHAR(100) NOT NULL,
    sort_order TINYINT      NOT NULL DEFAULT 0,
    has_floors TINYINT(1)   NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    UNIQUE KEY uq_bsmc_category (category)
) ENGINE=InnoDB;

CREATE TABLE building_structural_materials (
    id                                          INT          NOT NULL AUTO_INCREMENT,
    material_name                               VARCHAR(150) NOT NULL,
    building_structural_materials_categories_id TINYINT      NOT NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_bsm_category FOREIGN KEY (building_structural_materials_categories_id)
        REFERENCES building_structural_materials_categories (id)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Machinery schedule
-- ---------------------------------------------------------------------------------------------
CREATE TABLE machinery_kinds (
    id           INT          NOT NULL AUTO_INCREMENT,
    machine_name VARCHAR(150) NOT NULL,
    created_at   DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at   DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id),
    UNIQUE KEY uq_machinery_kinds_machine_name (machine_name)
) ENGINE=InnoDB;

CREATE TABLE machinery_assessment_level (
    id                          INT          NOT NULL AUTO_INCREMENT,
    actual_use_codes_id         TINYINT      NOT NULL,
    assessment_level_percentage DECIMAL(7,4) NOT NULL DEFAULT 0,
    gr_year                     SMALLINT     NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_machinery_assessment_level (actual_use_codes_id, gr_year),
    CONSTRAINT fk_mal_actual_use FOREIGN KEY (actual_use_codes_id) REFERENCES actual_use_codes (id)
) ENGINE=InnoDB;

-- depreciation_percentage is the yearly straight-line rate as a fraction.
CREATE TABLE machinery_depreciation_rate (
    id                      INT          NOT NULL AUTO_INCREMENT,
    depreciation_percentage DECIMAL(7,4) NOT NULL DEFAULT 0,
    gr_year                 SMALLINT     NOT NULL,
    PRIMARY KEY (id),
    UNIQUE KEY uq_machinery_depreciation_rate (gr_year)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Signatories
-- ---------------------------------------------------------------------------------------------
CREATE TABLE signatories (
    id          TINYINT      NOT NULL AUTO_INCREMENT,
    prefix      VARCHAR(20)  NULL,
    first_name  VARCHAR(100) NOT NULL,
    mid_initial VARCHAR(10)  NULL,
    last_name   VARCHAR(100) NOT NULL,
    suffix      VARCHAR(20)  NULL,
    job_title   VARCHAR(100) NULL,
    is_deleted  TINYINT      NOT NULL DEFAULT 0,
    created_at  DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    updated_at  DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE signatory_reports (
    id            TINYINT      NOT NULL AUTO_INCREMENT,
    report_name   VARCHAR(100) NOT NULL,
    where_to_sign VARCHAR(100) NOT NULL,
    PRIMARY KEY (id)
) ENGINE=InnoDB;

CREATE TABLE report_has_signatory (
    signatories_id       TINYINT NOT NULL,
    signatory_reports_id TINYINT NOT NULL,
    PRIMARY KEY (signatories_id, signatory_reports_id),
    CONSTRAINT fk_rhs_signatories FOREIGN KEY (signatories_id) REFERENCES signatories (id) ON DELETE CASCADE,
    CONSTRAINT fk_rhs_reports FOREIGN KEY (signatory_reports_id) REFERENCES signatory_reports (id) ON DELETE CASCADE
) ENGINE=InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Real properties
-- ---------------------------------------------------------------------------------------------
-- arp_no holds the series (with its optional "-extension"); the views build complete_arp_no as
-- municipality code - barangay code - arp_no. The views build the land PIN
-- "province-municipality-barangay-section-lot" from the codes and pin_section/pin_lot; pin (the
-- whole PIN, when a caller gives one) is used only when neither part is set.
CREATE TABLE real_properties (
    id                   INT          NOT NULL AUTO_INCREMENT,
    transaction_codes_id TINYINT      NOT NULL,
    owners_id            INT          NOT NULL,
    barangays_id         SMALLINT     NOT NULL,
    property_kind        CHAR(1)      NOT NULL,
    arp_no               VARCHAR(50)  NOT NULL,
    pin                  VARCHAR(100) NULL,
    pin_section          VARCHAR(20)  NULL,
    pin_lot              VARCHAR(20)  NULL,
    owner_name           VARCHAR(255) NULL,
    owner_address        VARCHAR(255) NULL,
    owner_contact        VARCHAR(50)  NULL,
    owner_tin            VARCHAR(50)  NULL,
    admin_name           VARCHAR(255) NULL,
    admin_address        VARCHAR(255) NULL,
    admin_contact        VARCHAR(50)  NULL,
    admin_tin            VARCHAR(50)  NULL,
    street               VARCHAR(255) NULL,
    is_taxable           TINYINT      NOT NULL DEFAULT 1,
    effectivity_quarter  TINYINT      NULL,
    effectivity_year     SMALLINT     NULL,
    memoranda            TEXT         NULL,
    date_of_entry        DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    gryear               SMALLINT     NOT NULL,
    appraised_by         TINYINT      NULL,
    appraised_date       DATETIME     NULL,
    recom_approval_by    TINYINT      NULL,
    recom_approval_date  DATETIME     NULL,
    approved_by          TINYINT      NULL,
    approved_date        DATETIME     NULL,
    is_cancelled         TINYINT      NOT NULL DEFAULT 0,
    is_pending           TINYINT      NOT NULL DEFAULT 0,
    created_at           DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    created_by           TINYINT      NULL,
    updated_at           DATETIME     NULL ON UPDATE CURRENT_TIMESTAMP,
    updated_by           TINYINT      NULL,
    PRIMARY KEY (id),
    KEY ix_real_properties_arp (barangays_id, gryear, arp_no),
    CONSTRAINT fk_rp_transaction_codes FOREIGN KEY (transaction_codes_id) REFERENCES transaction_codes (id),
    CONSTRAINT fk_rp_owners FOREIGN KEY (owners_id) REFERENCES owners (id),
    CONSTRAINT fk_rp_barangays FOREIGN KEY (barangays_id) REFERENCES barangays (id),
    CONSTRAINT fk_rp_appraised_by FOREIGN KEY (appraised_by) REFERENCES signatories (id),
    CONSTRAINT fk_rp_recom_approval_by FOREIGN KEY (recom_approval_by) REFERENCES signatories (id),
    CONSTRAINT fk_rp_approved_by FOREIGN KEY (approved_by) REFERENCES signatories (id)
) ENGINE=InnoDB;

CREATE TABLE pending_subdivision (
    id                 INT     NOT NULL AUTO_INCREMENT,
    real_properties_id INT     NOT NULL,
    is_pending         TINYINT NOT NULL DEFAULT 1,
    PRIMARY KEY (id),
    CONSTRAINT fk_ps_real_properties FOREIGN KEY (real_properties_id) REFERENCES real_properties (id) ON DELETE CASCADE
) ENGINE=InnoDB;

CREATE TABLE previous_assessment (
    id                      INT           NOT NULL AUTO_INCREMENT,
    real_properties_id      INT           NOT NULL,
    prev_real_properties_id INT           NULL,
    pin                     VARCHAR(100)  NULL,
    arp_no                  VARCHAR(100)  NULL,
    assessed_value          DECIMAL(15,2) NULL,
    previous_owner          VARCHAR(255)  NULL,
    effectivity_assessment  VARCHAR(50)   NULL,
    recording_person        VARCHAR(255)  NULL,
    date_recorded           DATETIME      NULL,
    PRIMARY KEY (id),
    -- No foreign key on prev_real_properties_id: consolidation and transfer save 0 there.
    CONSTRAINT fk_pa_real_properties FOREIGN KEY (real_properties_id) REFERENCES real_properties (id) ON DELETE CASCADE
) ENGINE=InnoDB;

-- Land ------------------------------------------------------------------------------------------
CREATE TABLE land_properties (
    id                   INT          NOT NULL AUTO_INCREMENT,
    real_properties_id   INT          NOT NULL,
    land_restrictions_id TINYINT      NULL,
    title_cert           VARCHAR(100) NULL,
    title_cert_date      DATETIME     NULL,
    survey_no            VARCHAR(100) NULL,
    lot_no               VARCHAR(100) NULL,
    block_no             VARCHAR(100) NULL,
    boundary_north       VARCHAR(255) NULL,
    boundary_east        VARCHAR(255) NULL,
    boundary_south       VARCHAR(255) NULL,
    boundary_west        VARCHAR(255) NULL,
    sketch               MEDIUMBLOB   NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_lp_real_properties FOREIGN KEY (real_properties_id) REFERENCES real_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_lp_land_restrictions FOREIGN KEY (land_restrictions_id) REFERENCES land_restrictions (id)
) ENGINE=InnoDB;

CREATE TABLE land_appraisal (
    id                      INT           NOT NULL AUTO_INCREMENT,
    land_properties_id      INT           NOT NULL,
    actual_use_codes_id     TINYINT       NOT NULL,
    classification_codes_id TINYINT       NOT NULL,
    property_class_id       TINYINT       NULL,
    types_of_land_id        TINYINT       NULL,
    is_poblacion            TINYINT       NULL,
    area                    DECIMAL(15,4) NOT NULL DEFAULT 0,
    unit_value              DECIMAL(15,3) NOT NULL DEFAULT 0,
    market_value            DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_la_land_properties FOREIGN KEY (land_properties_id) REFERENCES land_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_la_actual_use FOREIGN KEY (actual_use_codes_id) REFERENCES actual_use_codes (id),
    CONSTRAINT fk_la_classification FOREIGN KEY (classification_codes_id) REFERENCES classification_codes (id)
) ENGINE=InnoDB;

CREATE TABLE land_other_improvements (
    id                 INT           NOT NULL AUTO_INCREMENT,
    land_properties_id INT           NOT NULL,
    types_of_tree_id   TINYINT       NULL,
    property_class_id  TINYINT       NULL,
    total_number       DECIMAL(15,2) NOT NULL DEFAULT 0,
    unit_value         DECIMAL(15,3) NOT NULL DEFAULT 0,
    market_value       DECIMAL(15,2) NOT NULL DEFAULT 0,
    non_baring         TINYINT       NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_loi_land_properties FOREIGN KEY (land_properties_id) REFERENCES land_properties (id) ON DELETE CASCADE
) ENGINE=InnoDB;

CREATE TABLE land_adjustment_factor (
    id                 INT           NOT NULL AUTO_INCREMENT,
    land_properties_id INT           NOT NULL,
    base_market_value  DECIMAL(15,2) NOT NULL DEFAULT 0,
    adjustment_factor  VARCHAR(100)  NULL,
    percentage         DECIMAL(7,4)  NOT NULL DEFAULT 0,
    area               DECIMAL(15,4) NULL,
    value_adjustment   DECIMAL(15,2) NOT NULL DEFAULT 0,
    market_value       DECIMAL(15,2) NOT NULL DEFAULT 0,
    is_agricultural    TINYINT       NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_laf_land_properties FOREIGN KEY (land_properties_id) REFERENCES land_properties (id) ON DELETE CASCADE
) ENGINE=InnoDB;

CREATE TABLE land_property_assessment (
    id                       INT           NOT NULL AUTO_INCREMENT,
    land_properties_id       INT           NOT NULL,
    land_assessment_level_id TINYINT       NOT NULL,
    classification_codes_id  TINYINT       NOT NULL,
    market_value             DECIMAL(15,2) NOT NULL DEFAULT 0,
    assessed_value           DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_lpa_land_properties FOREIGN KEY (land_properties_id) REFERENCES land_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_lpa_level FOREIGN KEY (land_assessment_level_id) REFERENCES land_assessment_level (id),
    CONSTRAINT fk_lpa_classification FOREIGN KEY (classification_codes_id) REFERENCES classification_codes (id)
) ENGINE=InnoDB;

-- Building --------------------------------------------------------------------------------------
-- land_properties_id RESTRICTs: deleting a land property a building stands on gives error 1451.
CREATE TABLE building_properties (
    id                          INT          NOT NULL AUTO_INCREMENT,
    real_properties_id          INT          NOT NULL,
    land_properties_id          INT          NULL,
    pin                         VARCHAR(50)  NULL,
    permit_no                   VARCHAR(100) NULL,
    permit_no_date              DATETIME     NULL,
    condo_cert_title            VARCHAR(100) NULL,
    certificate_completion_date DATETIME     NULL,
    certificate_occupancy_date  DATETIME     NULL,
    floor_plan                  MEDIUMBLOB   NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_bp_real_properties FOREIGN KEY (real_properties_id) REFERENCES real_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_bp_land_properties FOREIGN KEY (land_properties_id) REFERENCES land_properties (id) ON DELETE RESTRICT
) ENGINE=InnoDB;

-- building_depreciation_id may be 0 (no matching depreciation row), so it has no foreign key.
CREATE TABLE building_details (
    id                          INT           NOT NULL AUTO_INCREMENT,
    building_properties_id      INT           NOT NULL,
    classification_codes_id     TINYINT       NOT NULL,
    actual_use_codes_id         TINYINT       NOT NULL,
    kinds_of_buildings_id       TINYINT       NOT NULL,
    building_structural_type_id TINYINT       NOT NULL,
    building_class_id           TINYINT       NOT NULL,
    building_depreciation_id    INT           NULL,
    floor                       TINYINT       NULL,
    area                        DECIMAL(15,4) NOT NULL DEFAULT 0,
    percentage_completion       DECIMAL(7,4)  NOT NULL DEFAULT 1,
    date_completed              DATETIME      NULL,
    date_occupied               DATETIME      NULL,
    unit_value                  DECIMAL(15,2) NOT NULL DEFAULT 0,
    market_value                DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_bd_building_properties FOREIGN KEY (building_properties_id) REFERENCES building_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_bd_classification FOREIGN KEY (classification_codes_id) REFERENCES classification_codes (id),
    CONSTRAINT fk_bd_actual_use FOREIGN KEY (actual_use_codes_id) REFERENCES actual_use_codes (id),
    CONSTRAINT fk_bd_kinds FOREIGN KEY (kinds_of_buildings_id) REFERENCES kinds_of_buildings (id),
    CONSTRAINT fk_bd_type FOREIGN KEY (building_structural_type_id) REFERENCES building_structural_type (id),
    CONSTRAINT fk_bd_class FOREIGN KEY (building_class_id) REFERENCES building_class (id)
) ENGINE=InnoDB;

CREATE TABLE building_additional_items (
    id                                                 INT           NOT NULL AUTO_INCREMENT,
    building_properties_id                             INT           NOT NULL,
    classification_codes_id                            TINYINT       NOT NULL,
    actual_use_codes_id                                TINYINT       NOT NULL,
    building_supplementary_structures_market_values_id INT           NOT NULL,
    building_depreciation_id                           INT           NULL,
    floor_no                                           TINYINT       NULL,
    area                                               DECIMAL(15,4) NOT NULL DEFAULT 0,
    percentage_completion                              DECIMAL(7,4)  NOT NULL DEFAULT 1,
    unit_value                                         DECIMAL(15,2) NOT NULL DEFAULT 0,
    market_value                                       DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_bai_building_properties FOREIGN KEY (building_properties_id) REFERENCES building_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_bai_structure FOREIGN KEY (building_supplementary_structures_market_values_id)
        REFERENCES building_supplementary_structures_market_values (id)
) ENGINE=InnoDB;

CREATE TABLE building_property_assessment (
    id                           INT           NOT NULL AUTO_INCREMENT,
    building_properties_id       INT           NOT NULL,
    building_assessment_level_id INT           NOT NULL,
    classification_codes_id      TINYINT       NOT NULL,
    market_value                 DECIMAL(15,2) NOT NULL DEFAULT 0,
    assessed_value               DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_bpa_building_properties FOREIGN KEY (building_properties_id) REFERENCES building_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_bpa_level FOREIGN KEY (building_assessment_level_id) REFERENCES building_assessment_level (id),
    CONSTRAINT fk_bpa_classification FOREIGN KEY (classification_codes_id) REFERENCES classification_codes (id)
) ENGINE=InnoDB;

-- floor_no 0 means "no floors", 1-4 are floors.
CREATE TABLE building_structural_materials_checklist (
    id                                INT     NOT NULL AUTO_INCREMENT,
    building_properties_id            INT     NOT NULL,
    building_structural_materials_id  INT     NOT NULL,
    floor_no                          TINYINT NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_bsmc_building_properties FOREIGN KEY (building_properties_id) REFERENCES building_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_bsmc_materials FOREIGN KEY (building_structural_materials_id) REFERENCES building_structural_materials (id)
) ENGINE=InnoDB;

-- Machinery -------------------------------------------------------------------------------------
CREATE TABLE machinery_properties (
    id                     INT         NOT NULL AUTO_INCREMENT,
    real_properties_id     INT         NOT NULL,
    pin                    VARCHAR(50) NULL,
    land_properties_id     INT         NULL,
    building_properties_id INT         NULL,
    PRIMARY KEY (id),
    CONSTRAINT fk_mp_real_properties FOREIGN KEY (real_properties_id) REFERENCES real_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_mp_land_properties FOREIGN KEY (land_properties_id) REFERENCES land_properties (id) ON DELETE RESTRICT,
    CONSTRAINT fk_mp_building_properties FOREIGN KEY (building_properties_id) REFERENCES building_properties (id) ON DELETE RESTRICT
) ENGINE=InnoDB;

CREATE TABLE machinery_appraisal (
    id                             INT           NOT NULL AUTO_INCREMENT,
    machinery_properties_id        INT           NOT NULL,
    machinery_kinds_id             INT           NOT NULL,
    classification_codes_id        TINYINT       NOT NULL,
    actual_use_codes_id            TINYINT       NOT NULL,
    machinery_depreciation_rate_id INT           NULL,
    brand                          VARCHAR(100)  NULL,
    capacity                       VARCHAR(100)  NULL,
    date_acquired                  DATETIME      NULL,
    is_secondhand                  TINYINT       NOT NULL DEFAULT 0,
    quantity                       INT           NOT NULL DEFAULT 1,
    estimated_years                SMALLINT      NULL,
    remaining_years                SMALLINT      NULL,
    year_installed                 SMALLINT      NULL,
    year_initial_operation         SMALLINT      NULL,
    original_cost                  DECIMAL(15,2) NOT NULL DEFAULT 0,
    conversion_factor              VARCHAR(50)   NULL,
    rcn                            DECIMAL(15,2) NOT NULL DEFAULT 0,
    years_used                     SMALLINT      NULL,
    depreciated_value              DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_ma_machinery_properties FOREIGN KEY (machinery_properties_id) REFERENCES machinery_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_ma_kinds FOREIGN KEY (machinery_kinds_id) REFERENCES machinery_kinds (id),
    CONSTRAINT fk_ma_rate FOREIGN KEY (machinery_depreciation_rate_id) REFERENCES machinery_depreciation_rate (id)
) ENGINE=InnoDB;

CREATE TABLE machinery_property_assessment (
    id                            INT           NOT NULL AUTO_INCREMENT,
    machinery_assessment_level_id INT           NOT NULL,
    classification_codes_id       TINYINT       NOT NULL,
    machinery_properties_id       INT           NOT NULL,
    market_value                  DECIMAL(15,2) NOT NULL DEFAULT 0,
    assessed_value                DECIMAL(15,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (id),
    CONSTRAINT fk_mpa_machinery_properties FOREIGN KEY (machinery_properties_id) REFERENCES machinery_properties (id) ON DELETE CASCADE,
    CONSTRAINT fk_mpa_level FOREIGN KEY (machinery_assessment_level_id) REFERENCES machinery_assessment_level (id),
    CONSTRAINT fk_mpa_classification FOREIGN KEY (classification_codes_id) REFERENCES classification_codes (id)
) ENGINE=InnoDB;

SET FOREIGN_KEY_CHECKS = 1;

-- =============================================================================================
-- Views
-- =============================================================================================
CREATE VIEW view_users AS
SELECT u.id, u.roles_id, r.role_name, u.prefix, u.first_name, u.mid_initial, u.last_name, u.suffix,
       CONCAT_WS(' ', u.first_name, NULLIF(u.mid_initial, ''), u.last_name) AS full_name,
       u.job_title, u.username, u.password, u.is_deleted, u.created_at, u.updated_at
FROM users u
INNER JOIN roles r ON r.id = u.roles_id;

CREATE VIEW view_roles_permissions AS
SELECT rp.id, rp.roles_id, r.role_name, rp.permissions_id, p.name, p.description
FROM roles_permissions rp
INNER JOIN roles r ON r.id = rp.roles_id
INNER JOIN Permissions p ON p.id = rp.permissions_id;

CREATE VIEW view_owners AS
SELECT o.id, o.owner_types_id, ot.code, ot.owner_type, o.owner_name, o.tin, o.contact_no, o.street, o.barangay,
       o.city_or_municipality, o.province, o.created_at, o.created_by, o.updated_at, o.updated_by
FROM owners o
INNER JOIN owner_types ot ON ot.id = o.owner_types_id;

CREATE VIEW view_barangays AS
SELECT b.id, b.municipalities_id, b.code, b.name, b.is_poblacion,
       m.code AS municipality_code, m.name AS municipality_name,
       p.code AS province_code, p.name AS province_name
FROM barangays b
INNER JOIN municipalities m ON m.id = b.municipalities_id
INNER JOIN province p ON p.id = m.province_id;

CREATE VIEW view_signatories AS
SELECT s.id, s.prefix, s.first_name, s.mid_initial, s.last_name, s.suffix, s.job_title, s.is_deleted,
       s.created_at, s.updated_at,
       CONCAT_WS(' ', NULLIF(s.prefix, ''), s.first_name, NULLIF(s.mid_initial, ''), s.last_name, NULLIF(s.suffix, '')) AS full_name,
       rhs.signatory_reports_id, sr.report_name, sr.where_to_sign
FROM signatories s
LEFT JOIN report_has_signatory rhs ON rhs.signatories_id = s.id
LEFT JOIN signatory_reports sr ON sr.id = rhs.signatory_reports_id;

CREATE VIEW view_report_has_signatory AS
SELECT rhs.signatories_id, rhs.signatory_reports_id, sr.report_name, sr.where_to_sign,
       s.prefix AS signatories_prefix, s.first_name AS signatories_first_name,
       s.mid_initial AS signatories_mid_initial, s.last_name AS signatories_last_name,
       s.suffix AS signatories_suffix, s.job_title AS signatories_job_title
FROM report_has_signatory rhs
INNER JOIN signatory_reports sr ON sr.id = rhs.signatory_reports_id
INNER JOIN signatories s ON s.id = rhs.signatories_id
WHERE s.is_deleted = 0;

-- SMV views ----------------------------------------------------------------------------------
CREATE VIEW view_urban_land_market_values AS
SELECT u.id, u.classification_codes_id, c.classification, u.property_class_id,
       pc.name AS property_class_name, pc.name AS property_class,
       u.unit_value, u.is_poblacion, u.gr_year
FROM urban_land_market_values u
INNER JOIN classification_codes c ON c.id = u.classification_codes_id
INNER JOIN property_class pc ON pc.id = u.property_class_id;

CREATE VIEW view_urban_adjustment_factor AS
SELECT id, adjustment_factor_types, adjustment_factor, percentage
FROM urban_adjustment_factor;

CREATE VIEW view_type_of_road_adjustment_factor AS
SELECT raf.id, raf.type_of_roads_id, r.type_of_road, raf.percentage, raf.gr_year
FROM type_of_road_adjustment_factor raf
INNER JOIN type_of_roads r ON r.id = raf.type_of_roads_id;

CREATE VIEW view_building_unit_values AS
SELECT uv.id, uv.kinds_of_buildings_id, uv.building_class_id, uv.building_structural_type_id,
       k.bldg_name, t.building_type, c.class, uv.min_unit_value, uv.max_unit_value, uv.gr_year,
       uv.created_at, uv.updated_at
FROM building_unit_values uv
INNER JOIN kinds_of_buildings k ON k.id = uv.kinds_of_buildings_id
INNER JOIN building_class c ON c.id = uv.building_class_id
INNER JOIN building_structural_type t ON t.id = uv.building_structural_type_id;

CREATE VIEW view_building_depreciation AS
SELECT d.id, d.building_structural_type_id, t.building_type, d.age, d.percentage, d.gr_year,
       d.created_at, d.updated_at
FROM building_depreciation d
INNER JOIN building_structural_type t ON t.id = d.building_structural_type_id;

CREATE VIEW view_building_assessment_level AS
SELECT bal.id, bal.actual_use_codes_id, auc.code, auc.actual_use, bal.min_market_value, bal.max_market_value,
       bal.percentage, bal.gr_year, bal.created_at, bal.updated_at
FROM building_assessment_level bal
INNER JOIN actual_use_codes auc ON auc.id = bal.actual_use_codes_id;

-- Read by position: id, category_id, category, structure_name, min, max, is_percentage, created_at, updated_at.
CREATE VIEW view_building_supplementary_structures_mv AS
SELECT mv.id, mv.category_id, c.category, mv.structure_name, mv.min_market_value, mv.max_market_value,
       mv.is_percentage, mv.created_at, mv.updated_at, mv.gr_year
FROM building_supplementary_structures_market_values mv
INNER JOIN building_supplementary_structures_categories c ON c.id = mv.category_id;

CREATE VIEW view_building_structural_materials AS
SELECT m.id, m.material_name, m.building_structural_materials_categories_id, c.category
FROM building_structural_materials m
INNER JOIN building_structural_materials_categories c ON c.id = m.building_structural_materials_categories_id;

CREATE VIEW view_machinery_assessment_level AS
SELECT mal.id, mal.actual_use_codes_id, auc.code AS actual_use_code, auc.actual_use,
       auc.is_government AS actual_use_is_government, mal.assessment_level_percentage, mal.gr_year
FROM machinery_assessment_level mal
INNER JOIN actual_use_codes auc ON auc.id = mal.actual_use_codes_id;

-- Real property views -------------------------------------------------------------------------
-- The common real-property block. is_pending is set on the record itself (consolidation) or by
-- an open pending_subdivision row.
CREATE VIEW view_real_properties_common AS
SELECT rp.id AS real_properties_id, rp.transaction_codes_id, tc.code AS transaction_code, tc.`transaction`,
       rp.owners_id, o.owner_types_id, ot.code AS owner_type_code, ot.owner_type, o.owner_name AS real_owner_name,
       rp.barangays_id, b.code AS barangay_code, b.name AS barangay_name, b.is_poblacion,
       b.municipalities_id, m.code AS municipality_code, m.name AS municipality_name,
       p.code AS province_code, p.name AS province_name,
       rp.property_kind, rp.arp_no, CONCAT(m.code, '-', b.code, '-', rp.arp_no) AS complete_arp_no,
       IF(rp.pin_section IS NULL AND rp.pin_lot IS NULL AND COALESCE(rp.pin, '') <> '', rp.pin,
          CONCAT(p.code, '-', m.code, '-', b.code, '-', COALESCE(rp.pin_section, ''), '-', COALESCE(rp.pin_lot, ''))) AS pin,
       rp.pin_section, rp.pin_lot,
       rp.owner_name, rp.owner_address, rp.owner_contact, rp.owner_tin,
       rp.admin_name, rp.admin_address, rp.admin_contact, rp.admin_tin, rp.street,
       rp.is_taxable, rp.effectivity_quarter, rp.effectivity_year, rp.memoranda, rp.date_of_entry, rp.gryear,
       rp.appraised_by, rp.appraised_date, rp.recom_approval_by, rp.recom_approval_date,
       rp.approved_by, rp.approved_date, rp.is_cancelled,
       CAST(IF(rp.is_pending = 1 OR EXISTS (SELECT 1 FROM pending_subdivision ps
                                            WHERE ps.real_properties_id = rp.id AND ps.is_pending = 1), 1, 0) AS SIGNED) AS is_pending,
       rp.created_at, rp.created_by, rp.updated_at, rp.updated_by
FROM real_properties rp
INNER JOIN transaction_codes tc ON tc.id = rp.transaction_codes_id
INNER JOIN owners o ON o.id = rp.owners_id
INNER JOIN owner_types ot ON ot.id = o.owner_types_id
INNER JOIN barangays b ON b.id = rp.barangays_id
INNER JOIN municipalities m ON m.id = b.municipalities_id
INNER JOIN province p ON p.id = m.province_id;

CREATE VIEW view_real_properties AS
SELECT c.real_properties_id AS id, c.*,
       lp.id AS land_properties_id, lp.title_cert, lp.survey_no, lp.lot_no, lp.block_no
FROM view_real_properties_common c
LEFT JOIN land_properties lp ON lp.real_properties_id = c.real_properties_id;

CREATE VIEW view_land_properties AS
SELECT c.*, lp.id AS land_properties_id, lp.land_restrictions_id, lr.restriction,
       lp.title_cert, lp.title_cert_date, lp.survey_no, lp.lot_no, lp.block_no,
       lp.boundary_north, lp.boundary_east, lp.boundary_south, lp.boundary_west, lp.sketch
FROM land_properties lp
INNER JOIN view_real_properties_common c ON c.real_properties_id = lp.real_properties_id
LEFT JOIN land_restrictions lr ON lr.id = lp.land_restrictions_id;

-- The building pin has six parts: the land-style pin plus the building's own number.
CREATE VIEW view_building_properties AS
SELECT c.real_properties_id, c.transaction_codes_id, c.transaction_code, c.`transaction`, c.owners_id,
       c.owner_types_id, c.owner_type_code, c.owner_type, c.real_owner_name, c.barangays_id, c.barangay_code,
       c.barangay_name, c.is_poblacion, c.municipalities_id, c.municipality_code, c.municipality_name,
       c.province_code, c.province_name, c.property_kind, c.arp_no, c.complete_arp_no,
       CONCAT(c.pin, '-', COALESCE(bp.pin, '')) AS pin,
       c.owner_name, c.owner_address, c.owner_contact, c.owner_tin, c.admin_name, c.admin_address,
       c.admin_contact, c.admin_tin, c.street, c.is_taxable, c.effectivity_quarter, c.effectivity_year,
       c.memoranda, c.date_of_entry, c.gryear, c.appraised_by, c.appraised_date, c.recom_approval_by,
       c.recom_approval_date, c.approved_by, c.approved_date, c.is_cancelled, c.is_pending,
       c.created_at, c.created_by, c.updated_at, c.updated_by,
       bp.id AS building_properties_id, bp.land_properties_id, bp.pin AS building_pin, bp.permit_no, bp.permit_no_date,
       bp.condo_cert_title, bp.certificate_completion_date, bp.certificate_occupancy_date, bp.floor_plan,
       lp.title_cert AS land_title_cert, lc.complete_arp_no AS land_complete_arp_no, lc.pin AS land_pin,
       lc.owner_name AS land_owner_name
FROM building_properties bp
INNER JOIN view_real_properties_common c ON c.real_properties_id = bp.real_properties_id
LEFT JOIN land_properties lp ON lp.id = bp.land_properties_id
LEFT JOIN view_real_properties_common lc ON lc.real_properties_id = lp.real_properties_id;

CREATE VIEW view_machinery_properties AS
SELECT c.real_properties_id, c.transaction_codes_id, c.transaction_code, c.`transaction`, c.owners_id,
       c.owner_types_id, c.owner_type_code, c.owner_type, c.real_owner_name, c.barangays_id, c.barangay_code,
       c.barangay_name, c.is_poblacion, c.municipalities_id, c.municipality_code, c.municipality_name,
       c.province_code, c.province_name, c.property_kind, c.arp_no, c.complete_arp_no,
       IF(mp.pin IS NULL OR mp.pin = '', c.pin, CONCAT(c.pin, '-', mp.pin)) AS pin,
       c.owner_name, c.owner_address, c.owner_contact, c.owner_tin, c.admin_name, c.admin_address,
       c.admin_contact, c.admin_tin, c.street, c.is_taxable, c.effectivity_quarter, c.effectivity_year,
       c.memoranda, c.date_of_entry, c.gryear, c.appraised_by, c.appraised_date, c.recom_approval_by,
       c.recom_approval_date, c.approved_by, c.approved_date, c.is_cancelled, c.is_pending,
       c.created_at, c.created_by, c.updated_at, c.updated_by,
       mp.id AS machinery_properties_id, mp.pin AS machinery_pin, mp.land_properties_id, mp.building_properties_id
FROM machinery_properties mp
INNER JOIN view_real_properties_common c ON c.real_properties_id = mp.real_properties_id;

CREATE VIEW view_previous_assessment AS
SELECT pa.id, pa.real_properties_id, pa.prev_real_properties_id, pa.pin, pa.arp_no, pa.assessed_value,
       pa.previous_owner, pa.effectivity_assessment, pa.recording_person, pa.date_recorded,
       c.complete_arp_no AS prev_complete_arp_no, c.pin AS prev_pin, c.owner_name AS prev_owner_name
FROM previous_assessment pa
LEFT JOIN view_real_properties_common c ON c.real_properties_id = pa.prev_real_properties_id;

-- Appraisal views ------------------------------------------------------------------------------
CREATE VIEW view_land_appraisal AS
SELECT la.id, la.land_properties_id, la.actual_use_codes_id, auc.code AS actual_use_code, auc.actual_use AS actual_use_name,
       la.classification_codes_id, cc.code AS classification_code, cc.classification AS classification_name,
       la.property_class_id, pc.name AS property_class_name, la.types_of_land_id, tol.name AS types_of_land,
       la.is_poblacion, la.area, la.unit_value, la.market_value
FROM land_appraisal la
INNER JOIN actual_use_codes auc ON auc.id = la.actual_use_codes_id
INNER JOIN classification_codes cc ON cc.id = la.classification_codes_id
LEFT JOIN property_class pc ON pc.id = la.property_class_id
LEFT JOIN types_of_land tol ON tol.id = la.types_of_land_id;

CREATE VIEW view_land_other_improvements AS
SELECT loi.id, loi.land_properties_id, loi.types_of_tree_id, t.name AS tree_name, loi.property_class_id,
       pc.name AS property_class_name, loi.total_number, loi.unit_value, loi.market_value, loi.non_baring
FROM land_other_improvements loi
LEFT JOIN types_of_tree t ON t.id = loi.types_of_tree_id
LEFT JOIN property_class pc ON pc.id = loi.property_class_id;

-- depreciation_percentage is the depreciated part (1 - remaining fraction); 0 without a row.
CREATE VIEW view_building_details AS
SELECT bd.id, bd.building_properties_id, bd.classification_codes_id, cc.classification, cc.code AS classification_code,
       cc.classification AS classification_name,
       bd.actual_use_codes_id, auc.actual_use AS actual_use_name, auc.code AS actual_use_code,
       bd.kinds_of_buildings_id, k.bldg_name, bd.building_structural_type_id, t.building_type,
       bd.building_class_id, c.class, bd.building_depreciation_id,
       COALESCE(1 - dep.percentage, 0) AS depreciation_percentage, dep.age,
       bd.floor, bd.area, bd.percentage_completion, bd.date_completed, bd.date_occupied, bd.unit_value, bd.market_value
FROM building_details bd
INNER JOIN classification_codes cc ON cc.id = bd.classification_codes_id
INNER JOIN actual_use_codes auc ON auc.id = bd.actual_use_codes_id
INNER JOIN kinds_of_buildings k ON k.id = bd.kinds_of_buildings_id
INNER JOIN building_structural_type t ON t.id = bd.building_structural_type_id
INNER JOIN building_class c ON c.id = bd.building_class_id
LEFT JOIN building_depreciation dep ON dep.id = bd.building_depreciation_id;

CREATE VIEW view_building_additional_items AS
SELECT bai.id, bai.building_properties_id, bai.classification_codes_id, cc.classification AS classification_name,
       cc.code AS classification_code, bai.actual_use_codes_id, auc.actual_use AS actual_use_name, auc.code AS actual_use_code,
       bai.building_supplementary_structures_market_values_id, mv.structure_name, mv.category_id, cat.category,
       mv.is_percentage, bai.building_depreciation_id,
       COALESCE(1 - dep.percentage, 0) AS depreciation_percentage, dep.age, t.building_type,
       bai.floor_no, bai.area, bai.percentage_completion, bai.unit_value, bai.market_value
FROM building_additional_items bai
INNER JOIN classification_codes cc ON cc.id = bai.classification_codes_id
INNER JOIN actual_use_codes auc ON auc.id = bai.actual_use_codes_id
INNER JOIN building_supplementary_structures_market_values mv ON mv.id = bai.building_supplementary_structures_market_values_id
LEFT JOIN building_supplementary_structures_categories cat ON cat.id = mv.category_id
LEFT JOIN building_depreciation dep ON dep.id = bai.building_depreciation_id
LEFT JOIN building_structural_type t ON t.id = dep.building_structural_type_id;

CREATE VIEW view_building_structural_materials_checklist AS
SELECT chk.id, chk.building_properties_id, chk.building_structural_materials_id, chk.floor_no,
       m.material_name, m.building_structural_materials_categories_id, c.category, c.sort_order, c.has_floors
FROM building_structural_materials_checklist chk
INNER JOIN building_structural_materials m ON m.id = chk.building_structural_materials_id
INNER JOIN building_structural_materials_categories c ON c.id = m.building_structural_materials_categories_id;

-- One row per material, with the floors it was ticked on.
CREATE VIEW view_building_structural_materials_checklist_aggregated AS
SELECT chk.building_properties_id, c.id AS category_id, c.category, c.sort_order, c.has_floors,
       m.id AS building_structural_materials_id, m.material_name,
       GROUP_CONCAT(chk.floor_no ORDER BY chk.floor_no SEPARATOR ', ') AS floors,
       MAX(chk.floor_no = 1) AS floor_1, MAX(chk.floor_no = 2) AS floor_2,
       MAX(chk.floor_no = 3) AS floor_3, MAX(chk.floor_no = 4) AS floor_4
FROM building_structural_materials_checklist chk
INNER JOIN building_structural_materials m ON m.id = chk.building_structural_materials_id
INNER JOIN building_structural_materials_categories c ON c.id = m.building_structural_materials_categories_id
GROUP BY chk.building_properties_id, c.id, c.category, c.sort_order, c.has_floors, m.id, m.material_name;

CREATE VIEW view_machinery_appraisal AS
SELECT ma.id, ma.machinery_properties_id, ma.machinery_kinds_id, mk.machine_name, ma.classification_codes_id,
       cc.classification AS classification_name, ma.actual_use_codes_id, auc.actual_use AS actual_use_name,
       ma.machinery_depreciation_rate_id, mdr.depreciation_percentage,
       ma.brand, ma.capacity, ma.date_acquired, ma.is_secondhand, ma.quantity, ma.estimated_years,
       ma.remaining_years, ma.year_installed, ma.year_initial_operation, ma.original_cost, ma.conversion_factor,
       ma.rcn, ma.years_used, ma.depreciated_value
FROM machinery_appraisal ma
INNER JOIN machinery_kinds mk ON mk.id = ma.machinery_kinds_id
INNER JOIN classification_codes cc ON cc.id = ma.classification_codes_id
INNER JOIN actual_use_codes auc ON auc.id = ma.actual_use_codes_id
LEFT JOIN machinery_depreciation_rate mdr ON mdr.id = ma.machinery_depreciation_rate_id;

-- Assessment views ----------------------------------------------------------------------------
CREATE VIEW view_land_property_assessment AS
SELECT lpa.id, lpa.land_properties_id, lpa.land_assessment_level_id, lal.assessment_level_percentage,
       lpa.classification_codes_id, cc.code AS classification_code, cc.classification AS classification_name,
       lal.actual_use_codes_id, auc.code AS actual_use_code, auc.actual_use AS actual_use_name,
       lpa.market_value, lpa.assessed_value,
       c.real_properties_id, c.complete_arp_no, c.arp_no, c.pin, c.owner_name, c.owners_id, c.owner_types_id, c.owner_type,
       c.date_of_entry, c.effectivity_quarter, c.effectivity_year, c.is_taxable, c.is_cancelled, c.is_pending, c.gryear,
       c.barangays_id, c.barangay_name AS barangays_name, c.property_kind, c.street, c.transaction_code,
       lp.land_restrictions_id, lr.restriction
FROM land_property_assessment lpa
INNER JOIN land_assessment_level lal ON lal.id = lpa.land_assessment_level_id
INNER JOIN actual_use_codes auc ON auc.id = lal.actual_use_codes_id
INNER JOIN classification_codes cc ON cc.id = lpa.classification_codes_id
INNER JOIN land_properties lp ON lp.id = lpa.land_properties_id
INNER JOIN view_real_properties_common c ON c.real_properties_id = lp.real_properties_id
LEFT JOIN land_restrictions lr ON lr.id = lp.land_restrictions_id;

CREATE VIEW view_building_property_assessment AS
SELECT bpa.id, bpa.building_properties_id, bpa.building_assessment_level_id,
       bal.percentage AS assessment_level_percentage,
       bpa.classification_codes_id, cc.code AS classification_code, cc.classification AS classification_name,
       bal.actual_use_codes_id, auc.code AS actual_use_code, auc.actual_use AS actual_use_name,
       bpa.market_value, bpa.assessed_value,
       c.real_properties_id, c.complete_arp_no, c.arp_no, c.pin, c.owner_name, c.owners_id, c.owner_types_id, c.owner_type,
       c.date_of_entry, c.effectivity_quarter, c.effectivity_year, c.is_taxable, c.is_cancelled, c.is_pending, c.gryear,
       c.barangays_id, c.barangay_name AS barangays_name, c.property_kind, c.street, c.transaction_code
FROM building_property_assessment bpa
INNER JOIN building_assessment_level bal ON bal.id = bpa.building_assessment_level_id
INNER JOIN actual_use_codes auc ON auc.id = bal.actual_use_codes_id
INNER JOIN classification_codes cc ON cc.id = bpa.classification_codes_id
INNER JOIN building_properties bp ON bp.id = bpa.building_properties_id
INNER JOIN view_real_properties_common c ON c.real_properties_id = bp.real_properties_id;

CREATE VIEW view_machinery_property_assessment AS
SELECT mpa.id, mpa.machinery_properties_id, mpa.machinery_assessment_level_id, mal.assessment_level_percentage,
       mpa.classification_codes_id, cc.code AS classification_code, cc.classification AS classification_name,
       mal.actual_use_codes_id, auc.code AS actual_use_code, auc.actual_use AS actual_use_name,
       mpa.market_value, mpa.assessed_value,
       c.real_properties_id, c.complete_arp_no, c.arp_no, c.pin, c.owner_name, c.owners_id, c.owner_types_id, c.owner_type,
       c.date_of_entry, c.effectivity_quarter, c.effectivity_year, c.is_taxable, c.is_cancelled, c.is_pending, c.gryear,
       c.barangays_id, c.barangay_name AS barangays_name, c.property_kind, c.street, c.transaction_code
FROM machinery_property_assessment mpa
INNER JOIN machinery_assessment_level mal ON mal.id = mpa.machinery_assessment_level_id
INNER JOIN actual_use_codes auc ON auc.id = mal.actual_use_codes_id
INNER JOIN classification_codes cc ON cc.id = mpa.classification_codes_id
INNER JOIN machinery_properties mp ON mp.id = mpa.machinery_properties_id
INNER JOIN view_real_properties_common c ON c.real_properties_id = mp.real_properties_id;

-- Land, building and machinery assessment rows together (frmRecordOfAssessment, Report).
CREATE VIEW view_property_assessment AS
SELECT real_properties_id, land_properties_id AS land_bldg_mach_properties_id, property_kind, barangays_id,
       actual_use_codes_id, actual_use_name, actual_use_code, complete_arp_no, market_value, assessed_value,
       is_taxable, is_cancelled, is_pending, date_of_entry, owner_name, pin, street, effectivity_year,
       transaction_code, gryear
FROM view_land_property_assessment
UNION ALL
SELECT real_properties_id, building_properties_id, property_kind, barangays_id,
       actual_use_codes_id, actual_use_name, actual_use_code, complete_arp_no, market_value, assessed_value,
       is_taxable, is_cancelled, is_pending, date_of_entry, owner_name, pin, street, effectivity_year,
       transaction_code, gryear
FROM view_building_property_assessment
UNION ALL
SELECT real_properties_id, machinery_properties_id, property_kind, barangays_id,
       actual_use_codes_id, actual_use_name, actual_use_code, complete_arp_no, market_value, assessed_value,
       is_taxable, is_cancelled, is_pending, date_of_entry, owner_name, pin, street, effectivity_year,
       transaction_code, gryear
FROM view_machinery_property_assessment;

-- One row per unit (land, building or machinery property) with summed values; the actual use is
-- the one of the unit's first assessment row. Active units only.
CREATE VIEW view_property_assessment_grouped AS
SELECT real_properties_id, land_bldg_mach_properties_id, barangays_id, property_kind, is_taxable,
       actual_use_codes_id, date_of_entry, gryear,
       SUM(market_value) AS market_value, SUM(assessed_value) AS assessed_value
FROM view_property_assessment
WHERE is_cancelled = 0 AND is_pending = 0
GROUP BY real_properties_id, property_kind, land_bldg_mach_properties_id;

CREATE VIEW view_property_assessment_grouped_cancelled AS
SELECT real_properties_id, land_bldg_mach_properties_id, barangays_id, property_kind, is_taxable,
       actual_use_codes_id, date_of_entry, gryear,
       SUM(market_value) AS market_value, SUM(assessed_value) AS assessed_value
FROM view_property_assessment
WHERE is_cancelled = 1
GROUP BY real_properties_id, property_kind, land_bldg_mach_properties_id;

-- =============================================================================================
-- Seed data
-- =============================================================================================
INSERT INTO roles (id, role_name) VALUES (1, 'System Administrator');

-- First user: admin / admin. Passwords are stored as SHA2(password, 224), as UsersRepository does.
INSERT INTO users (id, roles_id, first_name, mid_initial, last_name, job_title, username, password)
VALUES (1, 1, 'System', '', 'Administrator', 'System Administrator', 'admin', SHA2('admin', 224));

UPDATE roles SET created_by = 1 WHERE id = 1;

INSERT INTO Permissions (id, name, description) VALUES
(1,  'MngUsers',               'Manage Users'),
(2,  'MngRolesPriveleges',     'Manage Roles and Privileges'),
(3,  'MngBarangays',           'Manage Barangays'),
(4,  'MngClassificationCodes', 'Manage Classification Codes'),
(5,  'MngActualUseCodes',      'Manage Actual Use Codes'),
(6,  'MngTransactionCodes',    'Manage Transaction Codes'),
(7,  'MngOwners',              'Manage Owners'),
(8,  'MngOwnerTypes',          'Manage Owner Types'),
(9,  'MngSignatories',         'Manage Signatories'),
(10, 'MngSmv',                 'Manage Schedule of Market Values'),
(11, 'RprtAssmntRoll',         'Report: Assessment Roll'),
(12, 'RprtMrrpa',              'Report: MRRPA'),
(13, 'RprtQrrpa',              'Report: QRRPA'),
(14, 'RprtRcrdAssmnt',         'Report: Record of Assessment'),
(15, 'RprtTaxMapCtrlRoll',     'Report: Tax Map Control Roll'),
(16, 'RprtNoticeAssmnt',       'Report: Notice of Assessment'),
(17, 'RprtOwnershipRcrdCard',  'Report: Ownership Record Card');

INSERT INTO roles_permissions (roles_id, permissions_id) SELECT 1, id FROM Permissions;

INSERT INTO province (id, code, name) VALUES (1, '01', 'Sample Province');
INSERT INTO municipalities (id, province_id, code, name) VALUES (1, 1, '02', 'Sample Municipality');
INSERT INTO barangays (id, municipalities_id, code, name, is_poblacion) VALUES
(1, 1, '001', 'Poblacion', 1),
(2, 1, '002', 'San Isidro', 0),
(3, 1, '003', 'San Jose', 0);

INSERT INTO owner_types (id, code, owner_type) VALUES
(1, 'IND', 'Individual'),
(2, 'COR', 'Corporation'),
(3, 'GOV', 'Government');

-- Ids 1 (subdivision) and 2 (consolidation) are used by the code; TR marks a transfer.
INSERT INTO transaction_codes (id, code, `transaction`) VALUES
(1, 'SD', 'Subdivision'),
(2, 'CS', 'Consolidation'),
(3, 'DC', 'Discovery/New Declaration'),
(4, 'TR', 'Transfer'),
(5, 'GR', 'General Revision'),
(6, 'RC', 'Reclassification'),
(7, 'RE', 'Reassessment');

INSERT INTO classification_codes (id, code, classification, is_special) VALUES
(1, 'R', 'Residential', 0),
(2, 'A', 'Agricultural', 0),
(3, 'C', 'Commercial', 0),
(4, 'I', 'Industrial', 0),
(5, 'M', 'Mineral', 0),
(6, 'T', 'Timber', 0),
(7, 'S', 'Special', 1);

INSERT INTO actual_use_codes (id, code, actual_use, is_government) VALUES
(1,  'RES', 'Residential', 0),
(2,  'AGR', 'Agricultural', 0),
(3,  'AIM', 'Agricultural (Imprvts)', 0),
(4,  'COM', 'Commercial', 0),
(5,  'IND', 'Industrial', 0),
(6,  'MIN', 'Mineral', 0),
(7,  'TIM', 'Timber', 0),
(8,  'HOS', 'Hospital', 0),
(9,  'SCI', 'Scientific', 0),
(10, 'CUL', 'Cultural', 0),
(11, 'OTH', 'Others', 0),
(12, 'GOV', 'Government', 1),
(13, 'REL', 'Religious', 0),
(14, 'CHA', 'Charitable', 0),
(15, 'EDU', 'Educational', 0);

INSERT INTO land_restrictions (id, restriction) VALUES
(1, 'Under CARP'),
(2, 'Under Litigation'),
(3, 'Others');

INSERT INTO property_class (id, name) VALUES (1, 'First'), (2, 'Second'), (3, 'Third'), (4, 'Fourth');

INSERT INTO types_of_land (id, name) VALUES (1, 'Riceland Irrigated'), (2, 'Riceland Unirrigated'), (3, 'Cornland'), (4, 'Coconut Land');
INSERT INTO types_of_tree (id, name) VALUES (1, 'Coconut'), (2, 'Mango'), (3, 'Banana');

INSERT INTO type_of_roads (id, type_of_road) VALUES (1, 'Provincial or National Road'), (2, 'Municipal Road'), (3, 'No Road Outlet');
-- Ids 1 and 2 are hard-coded in UcAgriculturalAdjustmentFactor.
INSERT INTO type_of_location (id, type_of_location) VALUES (1, 'All-Weather Road'), (2, 'Local Trading Center');
INSERT INTO location_distance (id, distance) VALUES (1, '0 to 1 km'), (2, 'Over 1 to 3 km'), (3, 'Over 3 to 6 km'), (4, 'Over 6 km');

INSERT INTO type_of_road_adjustment_factor (type_of_roads_id, percentage, gr_year) VALUES
(1, 0.0000, 2024), (2, -0.0300, 2024), (3, -0.0900, 2024);
INSERT INTO type_of_location_adjustment_factor (type_of_location_id, location_distance_id, percentage) VALUES
(1, 1, 0.0500), (1, 2, 0.0000), (1, 3, -0.0200), (1, 4, -0.0400),
(2, 1, 0.0500), (2, 2, 0.0000), (2, 3, -0.0200), (2, 4, -0.0400);

INSERT INTO urban_adjustment_factor (adjustment_factor_types, adjustment_factor, percentage) VALUES
('Corner Influence', 'Corner Influence', 0.1000),
('Lots with road frontage', 'First 20 meters depth', 0.0000),
('Lots with road frontage', 'Second 20 meters depth', -0.2000),
('Lots with road frontage', 'Beyond 40 meters depth', -0.4000),
('Lots without frontage or interior lots', 'With road right of way', 0.0000),
('Lots without frontage or interior lots', 'Without road right of way', -0.3000);

-- General revision year 2024 ------------------------------------------------------------------
INSERT INTO agricultural_land_market_values (types_of_land_id, property_class_id, unit_value, gr_year)
SELECT t.id, p.id, (60 - 10 * p.id) * (5 - t.id), 2024 FROM types_of_land t CROSS JOIN property_class p;

INSERT INTO agricultural_improvement_market_values (types_of_tree_id, property_class_id, unit_value, gr_year)
SELECT t.id, p.id, 500 - 100 * p.id, 2024 FROM types_of_tree t CROSS JOIN property_class p;

INSERT INTO urban_land_market_values (classification_codes_id, property_class_id, municipalities_id, unit_value, is_poblacion, gr_year)
SELECT c.id, p.id, 1, (CASE c.classification WHEN 'Commercial' THEN 2000 WHEN 'Industrial' THEN 1500 ELSE 1000 END) - 150 * p.id,
       pob.v, 2024
FROM classification_codes c CROSS JOIN property_class p CROSS JOIN (SELECT 0 AS v UNION ALL SELECT 1) pob
WHERE c.classification IN ('Residential', 'Commercial', 'Industrial');

INSERT INTO land_assessment_level (actual_use_codes_id, assessment_level_percentage, gr_year)
SELECT id, CASE actual_use
             WHEN 'Residential' THEN 0.2000 WHEN 'Agricultural' THEN 0.4000 WHEN 'Agricultural (Imprvts)' THEN 0.4000
             WHEN 'Commercial' THEN 0.5000 WHEN 'Industrial' THEN 0.5000 WHEN 'Mineral' THEN 0.5000
             WHEN 'Timber' THEN 0.2000 ELSE 0.1500 END, 2024
FROM actual_use_codes;

INSERT INTO machinery_assessment_level (actual_use_codes_id, assessment_level_percentage, gr_year)
SELECT id, CASE actual_use
             WHEN 'Agricultural' THEN 0.4000 WHEN 'Agricultural (Imprvts)' THEN 0.4000 WHEN 'Residential' THEN 0.5000
             WHEN 'Commercial' THEN 0.8000 WHEN 'Industrial' THEN 0.8000 ELSE 0.1000 END, 2024
FROM actual_use_codes;

INSERT INTO machinery_depreciation_rate (depreciation_percentage, gr_year) VALUES (0.0500, 2024);

INSERT INTO machinery_kinds (id, machine_name) VALUES (1, 'Generator Set'), (2, 'Rice Mill'), (3, 'Water Pump');

INSERT INTO kinds_of_buildings (id, bldg_name) VALUES (1, 'Residential House'), (2, 'Commercial Building'), (3, 'Warehouse');
INSERT INTO building_structural_type (id, building_type) VALUES (1, 'I-A'), (2, 'II-A'), (3, 'III-A'), (4, 'IV-A'), (5, 'V-A');
INSERT INTO building_class (id, class) VALUES (1, 'A'), (2, 'B'), (3, 'C');

INSERT INTO building_unit_values (kinds_of_buildings_id, building_class_id, building_structural_type_id, min_unit_value, max_unit_value, gr_year)
SELECT k.id, c.id, t.id, 2000 + 1000 * t.id + 500 * (4 - c.id), 3000 + 1000 * t.id + 500 * (4 - c.id), 2024
FROM kinds_of_buildings k CROSS JOIN building_class c CROSS JOIN building_structural_type t;

-- Remaining value fraction by age: 2% a year, 20% residual.
INSERT INTO building_depreciation (building_structural_type_id, age, percentage, gr_year)
SELECT t.id, a.age, GREATEST(1 - 0.02 * a.age, 0.2), 2024
FROM building_structural_type t
CROSS JOIN (SELECT 0 AS age UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4
            UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9
            UNION ALL SELECT 10 UNION ALL SELECT 15 UNION ALL SELECT 20 UNION ALL SELECT 25 UNION ALL SELECT 30
            UNION ALL SELECT 35 UNION ALL SELECT 40) a;

-- Ranges: over min_market_value, not over max_market_value.
INSERT INTO building_assessment_level (actual_use_codes_id, min_market_value, max_market_value, percentage, gr_year)
SELECT auc.id, r.min_mv, r.max_mv,
       CASE WHEN auc.actual_use IN ('Commercial', 'Industrial') THEN r.pct + 0.3000
            WHEN auc.actual_use IN ('Agricultural', 'Agricultural (Imprvts)') THEN r.pct + 0.2500
            ELSE r.pct END, 2024
FROM actual_use_codes auc
CROSS JOIN (SELECT 0 AS min_mv, 175000 AS max_mv, 0.0000 AS pct
            UNION ALL SELECT 175000, 300000, 0.1000
            UNION ALL SELECT 300000, 500000, 0.2000
            UNION ALL SELECT 500000, 750000, 0.2500
            UNION ALL SELECT 750000, 1000000, 0.3000
            UNION ALL SELECT 1000000, 2000000, 0.3500
            UNION ALL SELECT 2000000, 5000000, 0.4000
            UNION ALL SELECT 5000000, 10000000, 0.5000
            UNION ALL SELECT 10000000, 9999999999999, 0.6000) r;

INSERT INTO building_supplementary_structures_categories (id, category) VALUES (1, 'Additional Items'), (2, 'Flooring'), (3, 'Walling');
INSERT INTO building_supplementary_structures_market_values (category_id, structure_name, min_market_value, max_market_value, gr_year, is_percentage) VALUES
(1, 'Carport', 1500, 2500, 2024, 0),
(1, 'Fence', 800, 1200, 2024, 0),
(2, 'Tiles', 600, 900, 2024, 0),
(3, 'Painted Wall', 0.05, 0.10, 2024, 1);
-- UcBuildingAdditionalItems.LoadSeederData opens on category 11 and its structure 7.
INSERT INTO building_supplementary_structures_categories (id, category) VALUES (11, 'Other Structures');
INSERT INTO building_supplementary_structures_market_values (id, category_id, structure_name, min_market_value, max_market_value, gr_year, is_percentage) VALUES
(7, 11, 'Water Tank', 1000, 2000, 2024, 0);

INSERT INTO building_structural_materials_categories (id, category, sort_order, has_floors) VALUES
(1, 'Foundation', 1, 0),
(2, 'Columns', 2, 0),
(3, 'Roof', 3, 0),
(4, 'Flooring', 4, 1),
(5, 'Walls & Partitions', 5, 1);
INSERT INTO building_structural_materials (material_name, building_structural_materials_categories_id) VALUES
('Reinforced Concrete', 1), ('Plain Concrete', 1),
('Concrete', 2), ('Steel', 2), ('Wood', 2),
('G.I. Sheet', 3), ('Tiles', 3), ('Nipa/Anahaw/Cogon', 3),
('Reinforced Concrete', 4), ('Plain Cement', 4), ('Wood', 4), ('Tiles', 4),
('Reinforced Concrete', 5), ('Plain Concrete', 5), ('Wood', 5), ('CHB', 5);

INSERT INTO signatory_reports (id, report_name, where_to_sign) VALUES
(1, 'FAAS', 'Appraised By'),
(2, 'FAAS', 'Recommending Approval'),
(3, 'FAAS', 'Approved By'),
(4, 'Notice of Assessment', 'Assessor');

INSERT INTO signatories (id, prefix, first_name, mid_initial, last_name, suffix, job_title) VALUES
(1, '', 'Juan', 'D.', 'Dela Cruz', '', 'Municipal Assessor'),
(2, '', 'Maria', 'S.', 'Santos', '', 'Assessment Clerk');
INSERT INTO report_has_signatory (signatories_id, signatory_reports_id) VALUES
(2, 1), (1, 2), (1, 3), (1, 4);
