using Service.Models.AppDbContext;

namespace Service.Models
{
    /// <summary>
    /// One diary entry for lent items. A single entry can stand for several identical items through
    /// count.
    /// </summary>
    public class DiaryInputBookWareAddDto
    {
        /// <summary>
        /// РќР° РєР°РєРѕРј РјРµСЃС‚Рµ РєРЅРёРіРѕРЅРѕС€Рё
        /// </summary>
        public int unitID { get; set; }
        /// <summary>
        /// РРЅРІРµРЅС‚Р°СЂРёРѕРЅРЅС‹Р№ РЅРѕРјРµСЂ РёР· РєРЅРёРіРѕРЅРѕС€Рё
        /// </summary>
        public int bookwareTypeId { get; set; }
        /// <summary>
        /// Р Р°Р·РјРµС‰РµРЅРёРµ РІ Р·РґР°РЅРёРё: 
        /// Р‘РёР±Р»РёРѕС‚РµРєР° - 0, 
        /// Р§РёС‚Р°Р»СЊРЅС‹Р№ Р·Р°Р» - 1, РђР±РѕРЅРµРјРµРЅС‚ - 2, 
        /// РџРѕРјРµС‰РµРЅРёРµ Р¶РµР»Р°СЋС‰РёС… РїРѕРєРёРЅСѓС‚СЊ РґРѕРјР° - 3, 
        /// РљРѕРјР°РЅРґРёСЂРѕРІРєР° - 4, 
        /// РђРєС†РёСЏ РІ С‡С‚РµС‡С€РєРµ - 5, 
        /// Р’С‹СЃС‚Р°РІРєР°(С‚РІРѕСЂС‡РµСЃРєРёС… СЂР°Р±РѕС‚) С‡РёС‚Р°С‚РµР»РµР№ - 6, 
        /// Р¤РёР»РёР°Р» (Р›РёРїРµС†РєР°СЏ РѕР±Р»Р°СЃС‚С‚РЅР°СЏ РґРµС‚СЃРєР°СЏ Р±РёР±Р»РёРѕС‚РµРєР° РёРј Рђ.Рџ. Р"Р°Р№РґР°СЂР°) - 7, 
        /// Р“РѕСЂРѕРґСЃРєРёРµ Р±РёР±Р»РёРѕС‚РµРєРё - 100
        /// </summary>
        public int placeID { get; set; }
        /// <summary>
        /// Р’РѕР·СЂР°СЃС‚ С‡РёС‚Р°С‚РµР»СЏ
        /// </summary>
        public int age { get; set; }
        /// <summary>
        /// РџСЂРёСЃСѓС‚СЃС‚РІРёРµ С‡РёС‚Р°С‚РµР»СЏ
        /// </summary>
        public int bookCarryTypeID { get; set; }
        /// <summary>
        /// РўРёРї РІС‹РґР°РЅРЅРѕРіРѕ РёР·РґР°РЅРёСЏ
        /// </summary>
        public string bookTypeCode { get; set; }
        /// <summary>
        /// РџСЂРёР·РЅР°Рє Р›Р’Р—
        /// </summary>
        public bool isDisabled { get; set; }
        /// <summary>
        /// Plain boolean like isDisabled, so a request that leaves it out binds as false.
        /// </summary>
        public bool isFamily { get; set; }
        /// <summary>
        /// РЇР·С‹Рє РІС‹РґР°РЅРЅРѕРіРѕ РёР·РґР°РЅРёСЏ
        /// </summary>
        public string langCode { get; set; }
        /// <summary>
        /// Number of identical items this entry records. Zero and negative values are not rejected
        /// at this level.
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// Null when the lending is not tied to an event.
        /// </summary>
        public int? bookGivingOnEventID { get; set; }
    }
}
