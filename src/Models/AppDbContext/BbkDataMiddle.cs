/*
 * One coded, captioned entry that points to its parent both by ParentId and by IndexCodeParent.
 */
namespace Service.Models.AppDbContext;

public class BbkDataMiddle 
{
    public int Id { get; set; }
    public int? ParentId { get; set; }
    public string IndexCode { get; set; }
    public string Caption { get; set; }
    public string IndexCodeParent { get; set; }
}
