/*
 * An Entity Framework Core context that exposes one queryable, trackable set per table and
 * describes the database shape that conventions alone would get wrong. OnModelCreating first
 * declares primary keys with non-conventional names. It then wires relationships that need
 * explicit direction or pairing, pins a few table names and registers keyless result types. A
 * final pass then rewrites column names and string column types. That pass must stay last, because
 * it walks every entity type already in the model, including the keyless result types registered
 * above it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Service.Models.AppDbContext;

public partial class AppDbContext : DbContext
{
    private string ConnStr;
    /// <summary>
    /// Static readonly, so one factory with a single DbLoggerProvider is created per process and
    /// shared by every context instance rather than built per request.
    /// </summary>
    private static readonly LoggerFactory DbLogger = new LoggerFactory(new[]
    {
        new DbLoggerProvider()
    });
    
    /// <summary>
    /// Provider, connection string and other settings come entirely from the supplied options; the
    /// constructor adds nothing, so whoever builds the options decides which database is used.
    /// </summary>
    public AppDbContext(DbContextOptions<AppDbContext> options)
        : base(options)
    {

    }

    /// <summary>
    /// The sets are virtual so a derived class, such as a test double, can override them; EF Core
    /// also initialises them when the context is constructed.
    /// </summary>
    public virtual DbSet<ADebugError> ADebugErrors { get; set; }

    public virtual DbSet<AllFile> AllFiles { get; set; }

    public virtual DbSet<ApiGenEnumAddressAreaType> ApiGenEnumAddressAreaTypes { get; set; }

    public virtual DbSet<ApiGenEnumAddressPropertyDocumentType> ApiGenEnumAddressPropertyDocumentTypes { get; set; }

    public virtual DbSet<ApiGenEnumBookwareOtherPlaceType> ApiGenEnumBookwareOtherPlaceTypes { get; set; }

    public virtual DbSet<ApiGenEnumBookwareType> ApiGenEnumBookwareTypes { get; set; }

    public virtual DbSet<ApiGenEnumDialogType> ApiGenEnumDialogTypes { get; set; }

    public virtual DbSet<ApiGenEnumEventCelebration> ApiGenEnumEventCelebrations { get; set; }

    public virtual DbSet<ApiGenEnumEventFormatType> ApiGenEnumEventFormatTypes { get; set; }

    public virtual DbSet<ApiGenEnumEventKindType> ApiGenEnumEventKindTypes { get; set; }

    public virtual DbSet<ApiGenEnumEventReasonType> ApiGenEnumEventReasonTypes { get; set; }

    public virtual DbSet<ApiGenEnumEventTrendType> ApiGenEnumEventTrendTypes { get; set; }

    public virtual DbSet<ApiGenEnumEventTypeCombination> ApiGenEnumEventTypeCombinations { get; set; }
    public virtual DbSet<ApiGenEnumHdrouteType> ApiGenEnumHdrouteTypes { get; set; }

    public virtual DbSet<ApiGenEnumHelpRequestStatusId> ApiGenEnumHelpRequestStatusIds { get; set; }

    public virtual DbSet<ApiGenEnumLibraryBookCarryType> ApiGenEnumLibraryBookCarryTypes { get; set; }

    public virtual DbSet<ApiGenEnumLibraryConsultType> ApiGenEnumLibraryConsultTypes { get; set; }
    public virtual DbSet<ApiGenEnumLibraryPlaceType> ApiGenEnumLibraryPlaceTypes { get; set; }
    public virtual DbSet<ApiGenEnumLibraryVisitorAgeType> ApiGenEnumLibraryVisitorAgeTypes { get; set; }

    public virtual DbSet<ApiGenEnumMessageType> ApiGenEnumMessageTypes { get; set; }

    public virtual DbSet<ApiGenEnumMeterType> ApiGenEnumMeterTypes { get; set; }

    public virtual DbSet<ApiGenEnumPersonType> ApiGenEnumPersonTypes { get; set; }

    public virtual DbSet<ApiGenEnumRbCellType> ApiGenEnumRbCellTypes { get; set; }

    public virtual DbSet<ApiGenEnumRbDataAgregationType> ApiGenEnumRbDataAgregationTypes { get; set; }

    public virtual DbSet<ApiGenEnumRbDataSourceType> ApiGenEnumRbDataSourceTypes { get; set; }
    public virtual DbSet<ApiGenEnumRbDataType> ApiGenEnumRbDataTypes { get; set; }

    public virtual DbSet<ApiGenEnumSocialMediaType> ApiGenEnumSocialMediaTypes { get; set; }

    public virtual DbSet<ApiGenEnumUnitEventType> ApiGenEnumUnitEventTypes { get; set; }

    public virtual DbSet<ApiGenEnumUnitType> ApiGenEnumUnitTypes { get; set; }

    public virtual DbSet<AttachFile> AttachFiles { get; set; }

    public virtual DbSet<AuthLogin> AuthLogins { get; set; }

    public virtual DbSet<AuthLoginExtend> AuthLoginExtends { get; set; }

    public virtual DbSet<AuthLoginRole> AuthLoginRoles { get; set; }

    public virtual DbSet<AuthMobileLogin> AuthMobileLogins { get; set; }

    public virtual DbSet<AuthRoleType> AuthRoleTypes { get; set; }

    public virtual DbSet<AuthSession> AuthSessions { get; set; }

    public virtual DbSet<BbkDataMiddle> BbkDataMiddles { get; set; }

    public virtual DbSet<BbkDatum> BbkData { get; set; }

    public virtual DbSet<CatBookLanguage> CatBookLanguages { get; set; }

    public virtual DbSet<CatCurrency> CatCurrencies { get; set; }

    public virtual DbSet<CatDataDayList> CatDataDayLists { get; set; }

    public virtual DbSet<CatSummaryAgeColumn> CatSummaryAgeColumns { get; set; }

    public virtual DbSet<HistoryMaster> HistoryMasters { get; set; }
    
    public virtual DbSet<Img> Imgs { get; set; }

    public virtual DbSet<L10nLanguage> L10nLanguages { get; set; }

    public virtual DbSet<L10nTextId> L10nTextIds { get; set; }

    public virtual DbSet<L10nTranslate> L10nTranslates { get; set; }

    public virtual DbSet<Message> Messages { get; set; }

    public virtual DbSet<MessageFile> MessageFiles { get; set; }

    public virtual DbSet<MessageNotification> MessageNotifications { get; set; }

    public virtual DbSet<MessengerDialog> MessengerDialogs { get; set; }

    public virtual DbSet<MessengerDialogMember> MessengerDialogMembers { get; set; }

    public virtual DbSet<OwnerLibraryType> OwnerLibraryTypes { get; set; }

    public virtual DbSet<OwnerPlanIndex> OwnerPlanIndexes { get; set; }

    public virtual DbSet<OwnerUnitScheduleDefault> OwnerUnitScheduleDefaults { get; set; }

    public virtual DbSet<PlanIndex> PlanIndexes { get; set; }

    public virtual DbSet<RstatDataValue> RstatDataValues { get; set; }

    public virtual DbSet<RstatEntryDataValue> RstatEntryDataValues { get; set; }

    public virtual DbSet<StaffCertificate> StaffCertificates { get; set; }

    public virtual DbSet<StaffContract> StaffContracts { get; set; }

    public virtual DbSet<StaffOrder> StaffOrders { get; set; }

    public virtual DbSet<StaffVacation> StaffVacations { get; set; }

    public virtual DbSet<StatData1236> StatData1236s { get; set; }

    public virtual DbSet<StatData1236Age> StatData1236Ages { get; set; }

    public virtual DbSet<StatData1236HistoryUpdate> StatData1236HistoryUpdates { get; set; }

    public virtual DbSet<StatData1236TestIrbisImport> StatData1236TestIrbisImports { get; set; }

    public virtual DbSet<StatData1236x> StatData1236xs { get; set; }

    public virtual DbSet<StatDataBookLanguage> StatDataBookLanguages { get; set; }

    public virtual DbSet<StatDataBookType> StatDataBookTypes { get; set; }

    public virtual DbSet<StatDataEventDateRange> StatDataEventDateRanges { get; set; }

    public virtual DbSet<StatGivingBookLog> StatGivingBookLogs { get; set; }

    public virtual DbSet<StatGivingConsultLog> StatGivingConsultLogs { get; set; }

    public virtual DbSet<StatGivingDocLog> StatGivingDocLogs { get; set; }

    public virtual DbSet<StatGivingOtherLog> StatGivingOtherLogs { get; set; }

    public virtual DbSet<StatPersonIncomingEventLog> StatPersonIncomingEventLogs { get; set; }

    public virtual DbSet<StatPersonIncomingLog> StatPersonIncomingLogs { get; set; }

    public virtual DbSet<StatPersonRegisteredLog> StatPersonRegisteredLogs { get; set; }

    public virtual DbSet<StatSixNk2021> StatSixNk2021s { get; set; }

    public virtual DbSet<StatSixNkExtend2021> StatSixNkExtend2021s { get; set; }

    public virtual DbSet<StaticImmutableRole> StaticImmutableRoles { get; set; }

    public virtual DbSet<Unit> Units { get; set; }

    public virtual DbSet<UnitConfigAgeRange> UnitConfigAgeRanges { get; set; }

    public virtual DbSet<UnitConfigBookLanguage> UnitConfigBookLanguages { get; set; }

    public virtual DbSet<UnitConfigBookType> UnitConfigBookTypes { get; set; }

    public virtual DbSet<UnitConfigDirEventCelebration> UnitConfigDirEventCelebrations { get; set; }

    public virtual DbSet<UnitConfigDirEventKind> UnitConfigDirEventKinds { get; set; }

    public virtual DbSet<UnitConfigDirEventTrend> UnitConfigDirEventTrends { get; set; }

    public virtual DbSet<UnitConfigHdemailTemplate> UnitConfigHdemailTemplates { get; set; }

    public virtual DbSet<UnitConfigMeterRestriction> UnitConfigMeterRestrictions { get; set; }

    public virtual DbSet<UnitEvent> UnitEvents { get; set; }

    public virtual DbSet<UnitEventDate> UnitEventDates { get; set; }

    public virtual DbSet<UnitEventReport> UnitEventReports { get; set; }

    public virtual DbSet<UnitEventReportFile> UnitEventReportFiles { get; set; }

    public virtual DbSet<UnitEventReportLink> UnitEventReportLinks { get; set; }

    public virtual DbSet<UnitEventReportMassMedium> UnitEventReportMassMedia { get; set; }

    public virtual DbSet<UnitEventReportSocialMedium> UnitEventReportSocialMedia { get; set; }

    public virtual DbSet<UnitEventSocialMedia> UnitEventSocialMedias { get; set; }

    public virtual DbSet<UnitEventWorker> UnitEventWorkers { get; set; }

    public virtual DbSet<UnitHistoryOfHead> UnitHistoryOfHeads { get; set; }

    public virtual DbSet<UnitPlan> UnitPlans { get; set; }

    public virtual DbSet<UnitRole> UnitRoles { get; set; }

    public virtual DbSet<UnitRoom> UnitRooms { get; set; }

    public virtual DbSet<UnitSchedule> UnitSchedules { get; set; }

    public virtual DbSet<UnitScheduleChange> UnitScheduleChanges { get; set; }

    public virtual DbSet<UnitTerritory> UnitTerritories { get; set; }

    public virtual DbSet<UserFavoriteStaffUnit> UserFavoriteStaffUnits { get; set; }

    /// <summary>
    /// What conventions cannot infer: keys and relationships, the table and column names that
    /// UserService's SQL reads, and the result types of the SQL functions.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Conventions only discover keys named "Id" or "<TypeName>Id", so these entities, keyed by
        // Uid, IdNum, Code, Lang and similar, would fail model validation with a "requires a
        // primary key" error without these calls.
        modelBuilder.Entity<AttachFile>().HasKey(x => x.Uid);
        modelBuilder.Entity<AllFile>().HasKey(x => x.Uid);
        modelBuilder.Entity<Img>().HasKey(x => x.IdNum);
        modelBuilder.Entity<CatBookLanguage>().HasKey(x => x.Code);
        modelBuilder.Entity<L10nLanguage>().HasKey(x => x.Lang);
        modelBuilder.Entity<L10nTextId>().HasKey(x => x.TextId);
        modelBuilder.Entity<StaticImmutableRole>().HasKey(x => x.Value);
        // These four keys double as foreign keys, so each row shares its principal's key and at
        // most one exists per login, event or unit; the one-to-one mappings below depend on this.
        modelBuilder.Entity<AuthLoginExtend>().HasKey(x => x.LoginId);
        modelBuilder.Entity<UnitEventReport>().HasKey(x => x.EventId);
        modelBuilder.Entity<UnitConfigHdemailTemplate>().HasKey(x => x.UnitId);
        modelBuilder.Entity<UnitConfigMeterRestriction>().HasKey(x => x.UnitId);

        // UnitEvent has three references to the same related type; with several navigations
        // between two types EF cannot tell which inverse collection belongs to which reference, so
        // each is paired with its collection and foreign key explicitly.
        modelBuilder.Entity<UnitEvent>(e =>
        {
            e.HasOne(x => x.FileDkcu).WithMany(x => x.UnitEventFileDkcus).HasForeignKey(x => x.FileDkcuid);
            e.HasOne(x => x.FilePortalU).WithMany(x => x.UnitEventFilePortalUs).HasForeignKey(x => x.FilePortalUid);
            e.HasOne(x => x.FilePromoU).WithMany(x => x.UnitEventFilePromoUs).HasForeignKey(x => x.FilePromoUid);
        });
        // In a one-to-one relationship EF cannot infer which side is dependent, so the generic
        // HasForeignKey names StaticImmutableRole as the side holding the key; its Value is both
        // primary key and foreign key.
        modelBuilder.Entity<StaticImmutableRole>().HasOne(x => x.ValueNavigation).WithOne(x => x.StaticImmutableRole).HasForeignKey<StaticImmutableRole>(x => x.Value);
        modelBuilder.Entity<AuthLoginExtend>().HasOne(x => x.Login).WithOne(x => x.AuthLoginExtend).HasForeignKey<AuthLoginExtend>(x => x.LoginId);
        modelBuilder.Entity<UnitEventReport>().HasOne(x => x.Event).WithOne(x => x.UnitEventReport).HasForeignKey<UnitEventReport>(x => x.EventId);
        modelBuilder.Entity<UnitConfigHdemailTemplate>().HasOne(x => x.Unit).WithOne(x => x.UnitConfigHdemailTemplate).HasForeignKey<UnitConfigHdemailTemplate>(x => x.UnitId);
        modelBuilder.Entity<UnitConfigMeterRestriction>().HasOne(x => x.Unit).WithOne(x => x.UnitConfigMeterRestriction).HasForeignKey<UnitConfigMeterRestriction>(x => x.UnitId);
        // Each book-language configuration row points at its principal through Code, matched
        // against the principal's primary key, and the principal lists these rows in
        // UnitConfigBookLanguages.
        modelBuilder.Entity<UnitConfigBookLanguage>().HasOne(x => x.CodeNavigation).WithMany(x => x.UnitConfigBookLanguages).HasForeignKey(x => x.Code);
        modelBuilder.Entity<L10nTranslate>(e =>
        {
            // L10nTranslate joins a language to a text id, so each translation belongs to exactly
            // one of each; both foreign keys are declared explicitly alongside their navigations.
            e.HasOne(x => x.LanguageNavigation).WithMany(x => x.L10nTranslates).HasForeignKey(x => x.Language);
            e.HasOne(x => x.TextNavigation).WithMany(x => x.L10nTranslates).HasForeignKey(x => x.TextId);
        });

        // Without these calls the table name would default to the DbSet property name, so
        // StatData1236 would map to "StatData1236s" instead of "stat_Data_1236"; only these seven
        // entities get explicit names.
        modelBuilder.Entity<CatDataDayList>().ToTable("cat_DataDay_List");
        modelBuilder.Entity<StatData1236>().ToTable("stat_Data_1236");
        modelBuilder.Entity<StatData1236Age>().ToTable("stat_Data_1236_Ages");
        modelBuilder.Entity<CatSummaryAgeColumn>().ToTable("cat_SummaryAgeColumns");
        modelBuilder.Entity<CatBookLanguage>().ToTable("cat_BookLanguages");
        modelBuilder.Entity<StatDataBookLanguage>().ToTable("stat_Data_BookLanguages");
        modelBuilder.Entity<StatDataBookType>().ToTable("stat_Data_BookTypes");

        // These result types have no DbSet and no key; ToView(null) keeps them out of any table or
        // view and out of migrations, so they can only be materialised from raw SQL queries.
        // Keyless entities are also never change-tracked.
        modelBuilder.Entity<WebDiarySummaryPart1236Get_Result>().HasNoKey().ToView(null);
        modelBuilder.Entity<WebDiarySummaryPart2LanuagesGet_Result>().HasNoKey().ToView(null);
        modelBuilder.Entity<WebDiarySummaryPart2TypesGet_Result>().HasNoKey().ToView(null);
        modelBuilder.Entity<WebDiarySummaryPart1236AgesGet_Result>().HasNoKey().ToView(null);

        // The SQL names columns "UnitID" and "P1V6x1", and its functions return strings as
        // character varying.
        foreach (var property in modelBuilder.Model.GetEntityTypes().SelectMany(t => t.GetProperties()))
        {
            // Only a prefix anchored at the start is rewritten, and only where a lowercase v
            // follows P and digits: "P1v6x1" becomes "P1V6x1" and "P12v3Total" becomes
            // "P12V3Total", while "Price" is left alone.
            var column = System.Text.RegularExpressions.Regex.Replace(property.Name, @"^P(\d+)v(\d+)", "P$1V$2");
            // The check is case-sensitive, so "UnitId" becomes "UnitID" and a property named "Id"
            // becomes "ID", but "Uid" and "FileDkcuid" end in lowercase "id" and keep their names.
            // The range column[..^2] drops the last two characters before "ID" is appended.
            // Because this runs over every property of every entity type, keys and foreign keys
            // are renamed too.
            property.SetColumnName(column.EndsWith("Id") ? column[..^2] + "ID" : column);
            // Every string property, including string keys, is given the unbounded PostgreSQL type
            // "character varying". This replaces whatever type a length or other setting would
            // otherwise have produced, so string results read from the SQL functions match the
            // mapped columns.
            if (property.ClrType == typeof(string))
                property.SetColumnType("character varying");
        }
    }
}
