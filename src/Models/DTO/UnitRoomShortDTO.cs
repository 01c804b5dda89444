
namespace Service.Models.DTO
{
    /// <summary>
    /// Инфо о читальном зале - для отображения подчиненного (лист подгрузки в отдел)
    /// </summary>
    public class UnitRoomShortDTO
    {
        /// <summary>
        /// Номер зала
        /// </summary>
        public int ChamberID { get; set; }
        /// <summary>
        /// Название читального зала
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Стоимость часа
        /// </summary>
        public double RentPrice { get; set; }
        /// <summary>
        /// Сдаётся ли в аренду
        /// </summary>
        public bool IsRentAllowed { get; set; }

    }
}
