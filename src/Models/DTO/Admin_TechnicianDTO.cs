using System.Collections.Generic;

namespace Service.Models.DTO
{
    /// <summary>
    /// Technologist record. ID is the record's own id, and LoginID points to the account in the
    /// login table.
    /// </summary>
    public class Admin_TechnicianDTO
    {
        /// <summary>
        /// ID из базы
        /// </summary>
        public int ID { set; get; }
        /// <summary>
        /// ID из базы - ID аккаунта  в таблице login
        /// </summary>
        public int LoginID { set; get; }
        /// <summary>
        /// Логин - на вывод
        /// </summary>
        public string Login { set; get; }
        /// <summary>
        /// Имя Отчество Фмилия
        /// Формируется при необходимости для вывода 
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Должность
        /// </summary>
        public string Position { set; get; }
        /// <summary>
        /// Email
        /// </summary>
        public string Email { set; get; }
        /// <summary>
        /// Телефон
        /// </summary>
        public string Phone { set; get; }
        /// <summary>
        /// Список групп для которых назначен технлог
        /// </summary>
        public List<int> HelpRequestTypeIDList { set; get; }
    }
}
