namespace Service.Core.Permission
{
    /// <summary>
    /// Role types of AuthRoleTypes. RolesModifyInDb stores them by value, which runs 1..N with no
    /// gap; IsAdmin (1) holds every role, UnitID (14) has a unit id as its sub-role.
    /// </summary>
    public enum Role
    {
        IsAdmin = 1,
        User,
        UserInfo,
        Admin,
        SuperAdmin,
        AdminUserManagement,
        AdminUserCreate,
        AdminLibraryEdit,
        OwnerConfig,
        DairyInputVisit,
        DairyInputBookware,
        DairySummary,
        DairySummaryEdit,
        UnitID,
        OwnerID,
        RegionID,
        RentChamberAddWithUnitID,
        RentChamberEditWithUnitID,
        AccessToAIS,
        PAC_Login,
        ManageOwnAccessRights,
        UnitIDSet,
        DoneDotCountDigit,
        DoneDotMin,
        DoneDotMax,
        CreateAdmins,
        RolePermissionAdd,
        UserManagement,
        StatLgotaTypeID,
        StatMobileSend,
        MenuChanellReport,
    }

    /// <summary>
    /// Roles named by what their sub-id points at.
    /// </summary>
    public static class RoleType
    {
        public const Role Location = Role.UnitID;
    }
}
