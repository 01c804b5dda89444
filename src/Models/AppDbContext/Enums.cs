namespace Service.Models.AppDbContext
{
    /// <summary>
    /// Unit levels; CacheMan.GetHierarchyBigUnits counts TypeId 3 and up as big units.
    /// </summary>
    public enum UnitType
    {
        Region = 1,
        SubRegion,
        RecordPoint,
    }

    /// <summary>
    /// PersonTypeId of StatPersonRegisteredLogs.
    /// </summary>
    public enum LibraryPersonType
    {
        Sale = 1,
        PupilAll,
        StudentAll,
        UnemployedAll,
        RetiredAll,
        DisabledPerson,
        PreSchool,
    }

    /// <summary>
    /// PlaceId of StatPersonIncomingLogs: 1 in the library, 2 at away events, 3 outdoors.
    /// </summary>
    public enum LibraryPlaceType
    {
        Library = 1,
        Away,
        Outdoor,
    }

    /// <summary>
    /// ConsultCarryTypeId of StatGivingConsultLogs.
    /// </summary>
    public enum ConsultCarryType
    {
        FromAcuteDiarrheaInpatientsTreatment = 1,
        FromAcuteDiarrheaPatientAttendanceTreatment,
        FromCasesDiarrheaPatientAttendanceNotTreated,
        FromVomitingInPregnantWomenPresentationCare,
        FromNewbornCareInpatient,
        FromNewbornCarePresentation,
        FromNewbornHomeCare,
        FromFamilyPlanningConsultation,
    }
}
