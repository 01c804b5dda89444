/*
 * Lazily loads the localization languages and translations from the database on first request and
 * keeps them in memory until ResetL10n clears them. Both lists share one lock, so loading, reading
 * and clearing never overlap, and the next getter call after a reset reloads from a fresh context.
 */
using Microsoft.EntityFrameworkCore;
using Service.Models.AppDbContext;

namespace Service.Core.Storage
{

    public class GlobalCache
    {
        public GlobalCache(UserService userService)
        {
            this.UserService = userService;
        }

        private UserService UserService;

        object LockL10n = new object();
        List<L10nLanguage> L10nLanguages;
        List<L10nTranslate> L10nTranslates;
        /// <summary>
        /// Callers get the cached list itself, so any change they make to it is seen by every later
        /// caller until the next reset.
        /// </summary>
        public List<L10nLanguage> GetLanguages()
        {
            lock (LockL10n)
            {
                if (L10nLanguages == null)
                {
                    var dc = UserService.GetAppDbContext();
                    L10nLanguages = dc.L10nLanguages.ToList();
                }
                return L10nLanguages;
            }
        }
        public List<L10nTranslate> GetTranslates()
        {
            lock (LockL10n)
            {
                if (L10nTranslates == null)
                {
                    var dc = UserService.GetAppDbContext();
                    L10nTranslates = dc.L10nTranslates.ToList();
                }
                return L10nTranslates;
            }
        }
        public void ResetL10n()
        {
            lock (LockL10n)
            {
                L10nLanguages = null;
                L10nTranslates = null;
            }
        }
    }

}
