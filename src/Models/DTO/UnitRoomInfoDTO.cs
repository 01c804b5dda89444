
namespace Service.Models.DTO
{
    /// <summary>
    /// Полная инфо о читальном зале - для отображения карточки читального зала
    /// </summary>
    public class UnitRoomInfoDTO
    {
        /// <summary>
        /// Номер зала
        /// </summary>
        public int AddressChamberID { get; set; }
        /// <summary>
        /// Название помещения
        /// </summary>
        public string ChamberName { get; set; }
        /// <summary>
        /// Номер помещения
        /// </summary>
        public string ChamberNumber { get; set; }
        /// <summary>
        /// Вместимость по людям
        /// </summary>
        public int ChamberPeopleCapacity { get; set; }
        /// <summary>
        /// Вид использования
        /// </summary>
        public int ChamberPurposeType { get; set; }
        /// <summary>
        /// Площадь в м.
        /// </summary>
        public double ChamberSquare { get; set; }
        /// <summary>
        /// Договор когда-то создан был (нужно для проверки состояния записей)
        /// </summary>
        public int? ChamberValuationActID { get; set; }
        /// <summary>
        /// Внутренний id
        /// </summary>
        public int AddressID { get; set; }
        /// <summary>
        /// Полный адрес с указанием комнаты
        /// </summary>
        public string AddressFull { get; set; }
        //info_addresses_chambers - помещение как объект недвижимости (выставление под сдачу) Кабинет
        /// <summary>
        /// Флаг "выставлено под сдачу в аренду"
        /// </summary>
        public bool ChamberIsForRent { get; set; }
        /// <summary>
        /// Lowest rent price set on the chamber itself, kept apart from RoomRentPrice on the room
        /// side.
        /// </summary>
        public double ChamberMinRentPrice { get; set; }
        /// <summary>
        /// Название читального зала
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// Вместимость по людям
        /// </summary>
        public int RoomCapacityCommon { get; set; }
        /// <summary>
        /// Seat and workplace capacity, given beside RoomCapacityCommon.
        /// </summary>
        public int RoomCapacitySeat { get; set; }
        public int RoomCapacityWorkplace { get; set; }
        /// <summary>
        /// Short and full room descriptions for the card.
        /// </summary>
        public string RoomDescription { get; set; }
        public string RoomDescriptionFull { get; set; }

        //info_view_chambers - помещение как объект под сдачу цена и разрешение сдачи
        /// <summary>
        /// Сдаётся ли в аренду
        /// </summary>
        public bool RoomIsRentAllowed { get; set; }
        /// <summary>
        /// Стоимость часа аренды за единицу
        /// </summary>
        public double RoomRentPrice { get; set; }
    }
}
