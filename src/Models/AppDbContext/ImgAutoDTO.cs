/*
 * Copy type for Img. The implicit operators copy IdNum and CompanyName in either direction and
 * return null when given null.
 */
namespace Service.Models.AppDbContext;

public class ImgAutoDTO 
{

    public int IdNum { get; set; }
    public string CompanyName { get; set; }

    public static implicit operator ImgAutoDTO(Img entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new ImgAutoDTO()
        {
            IdNum = entity.IdNum,
            CompanyName = entity.CompanyName,
        };
        return result;
    }

    /// <summary>
    /// Each call returns a fresh Img, so edits to it do not reach the DTO it came from.
    /// </summary>
    public static implicit operator Img(ImgAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new Img()
        {
            IdNum = entity.IdNum,
            CompanyName = entity.CompanyName,
        };
        return result;
    }
}
