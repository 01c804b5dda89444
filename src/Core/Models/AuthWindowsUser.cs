/*
 * Describes a Windows account with its name parts, account and principal names, email, GUID,
 * enabled flag and last logon, plus a selection flag that starts false. The constructor turns null
 * strings into empty ones, so Equals treats a null name and an empty name as the same.
 */
using System;

namespace Service.Core.Models;

public class AuthWindowsUser : IEquatable<AuthWindowsUser>
{
    public bool IsSelected { get; set; }
    public bool? Enabled { get; set; }
    public DateTime? LastLogon { get; set; }
    public string DisplayName { get; set; }
    public string GivenName { get; set; }
    public string MiddleName { get; set; }
    public string Surname { get; set; }
    public string SamAccountName { get; set; }
    public string UserPrincipalName { get; set; }
    public string Email { get; set; }
    public Guid? UserGuid { get; set; }

    public AuthWindowsUser(
        bool? enabled,
        DateTime? lastLogon,
        string displayName,
        string givenName,
        string middleName,
        string surname,
        string accountname,
        string principalName,
        string email,
        Guid? userGuid)
    {
        IsSelected = false;
        Enabled = enabled;
        LastLogon = lastLogon;
        DisplayName = EmptyIfNull(displayName);
        GivenName = EmptyIfNull(givenName);
        MiddleName = EmptyIfNull(middleName);
        Surname = EmptyIfNull(surname);
        SamAccountName = EmptyIfNull(accountname);
        UserPrincipalName = EmptyIfNull(principalName);
        Email = EmptyIfNull(email);
        UserGuid = userGuid;
    }

    /// <summary>
    /// Returns any non-null value unchanged, including whitespace; only null becomes an empty
    /// string.
    /// </summary>
    private string EmptyIfNull(string s)
    {
        if (s == null)
        {
            return "";
        }
        return s;
    }

    /// <summary>
    /// Only the string fields and the GUID are compared, so users that differ just in IsSelected,
    /// Enabled or LastLogon count as equal; a null GUID equals only another null GUID.
    /// </summary>
    public bool Equals(AuthWindowsUser other)
    {
        if (DisplayName == other.DisplayName &&
            GivenName == other.GivenName &&
            MiddleName == other.MiddleName &&
            Surname == other.Surname &&
            SamAccountName == other.SamAccountName &&
            UserPrincipalName == other.UserPrincipalName &&
            Email == other.Email &&
            UserGuid == other.UserGuid)
        {
            return true;
        }
        return false;
    }
}
