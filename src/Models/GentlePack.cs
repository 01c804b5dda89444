using Service.Core.Storage;
using Service.Models.AppDbContext;

namespace Service.Models
{
    /// <summary>
    /// Startup bundle for the client with settings, user card, unit tree, languages and role sets.
    /// It is built from the user context, or with anonymous defaults when there is no context.
    /// </summary>
    public class GentlePack
    {
        /// <summary>
        /// Пакет веб настроек
        /// </summary>
        public string WebSettings;
        /// <summary>
        /// Данные залогиненного пользователя
        /// Если пользователь анонимный  - поля не заполнены
        /// </summary>
        public UserCardMiniInfo UserInfo { get; set; }
        /// <summary>
        /// Структура относящихся к пользователю учреждений
        /// Одно или два маленьких дерева
        /// </summary>
        public List<HierarchyUnit> EnvironmentTree { get; set; }
        /// <summary>
        /// Список языков  - для интефейсов выбора изданий
        /// </summary>
        public List<L10nLanguage> SupportLanguages { get; set; }
        /// <summary>
        /// Список ролей
        /// </summary>
        public HashSet<int> Roles { get; set; }
        /// <summary>
        /// Подроли
        /// </summary>
        public Dictionary<int, HashSet<int>> SubRoles { get; set; }
        /// <summary>
        /// Обработать для анонимного пользователя
        /// </summary>
        protected void PackAnonymousUser()
        {
            #region Роли
            // An anonymous caller gets only role 10000 and no sub-roles. UserInfo, EnvironmentTree
            // and SupportLanguages stay null in that case.
            Roles = new HashSet<int> { 10000 };
            SubRoles = new Dictionary<int, HashSet<int>>();
            #endregion
        }
        /// <summary>
        /// Обработать для какого-то обычного пользователя 
        /// </summary>
        /// <param name="userContext"></param>
        private void PackContextUser(UserContext userContext)
        {
            // Both role sets are read under one lock on the context, so they match each other even
            // if another thread is changing the context.
            lock (userContext)
            {
                Roles = userContext.GetRoles();
                // Each sub-role set is copied into a new HashSet, so later changes to the context
                // do not show through this pack.
                SubRoles = userContext.GetSubRoles().ToDictionary(x => x.Key, x => x.Value.ToHashSet());
            }
            PackUserPartial(userContext);
        }
        public GentlePack(UserContext userContext)
        {
            // A null context means an anonymous caller. Returning early skips every cache lookup.
            if (userContext == null) { PackAnonymousUser(); return; }
            PackContextUser(userContext);
        }
        /// <summary>
        /// Обрабатываем для пользователя с признаками того что он залогинен
        /// </summary>
        /// <param name="userContext">с опр. логином ID !=-1</param>
        private void PackUserPartial(UserContext userContext)
        {
            // The user card is read under the lock, while the unit tree and languages come from
            // caches outside it.
            lock (userContext)
            {
                UserInfo = userContext.CacheMan.GetUserMini(userContext.LoginId);
            }
            EnvironmentTree = userContext.CacheMan.GetHierarchyBigUnits(-1);
            SupportLanguages = userContext.GlobalCache.GetLanguages();
        }
    }
}
