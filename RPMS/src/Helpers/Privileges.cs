namespace RPMS.Helpers
{
    /// <summary>
    /// One member per row of the Permissions table; the member name is the permission name.
    /// </summary>
    public enum Privileges
    {
        MngUsers,
        MngRolesPriveleges,
        MngBarangays,
        MngClassificationCodes,
        MngActualUseCodes,
        MngTransactionCodes,
        MngOwners,
        MngOwnerTypes,
        MngSignatories,
        MngSmv,
        RprtAssmntRoll,
        RprtMrrpa,
        RprtQrrpa,
        RprtRcrdAssmnt,
        RprtTaxMapCtrlRoll,
        RprtNoticeAssmnt,
        RprtOwnershipRcrdCard
    }
}
