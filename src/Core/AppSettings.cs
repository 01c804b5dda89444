/*
 * Holds service settings that Program and Startup bind from the AppSettings configuration section,
 * keeping the defaults shown when a key is absent, plus StaticData values marked JsStatic.
 */
using System;

namespace Service.Core
{
    public class AppSettings
    {
        public string SecurityTokenSecret { get; set; } = RandomSecret;
        /// <summary>
        /// Static, so every AppSettings instance in one process falls back to the same secret. The
        /// secret changes on each restart, so tokens signed before a restart stop validating unless
        /// a secret is configured.
        /// </summary>
        private static readonly string RandomSecret = $"Random secret string {Guid.NewGuid()}";
        public int SecurityTokenExpirationTimeMinutes { get; set; } = 5;
        public int RefreshTokenExpirationTimeMinutes { get; set; } = 120;
        public bool IsMultipleSessionAllowed { get; set; } = true;
        public string AttachFilesPath { get; set; } = "AttachFiles";       
        public string HostUrl { get; set; } = "http://*:8002";
        public string StaticPath { get; set; } = "./wwwroot";
    }

    public class StaticData
    {
        [JsStatic]
        public static string UserPhotoDefault = "doc/UserPhotos/user-photo-default.svg";
        [JsStatic]
        public static int DateHoursMonthlyEditLimit = 12;
		[JsStatic]
        public static int[] AttachSizePool = new[] { 50, 150, 300 };
    }
}
