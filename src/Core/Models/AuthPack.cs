/*
 * Carries an access token, a GUID refresh token and its expiry seconds.
 */
using System;

namespace Service.Core.Models;

public class AuthPack
{
    public string AccessToken { get; set; }
    public Guid RefreshToken { get; set; }
    public long RefreshExpiresInSeconds { get; set; }
}
