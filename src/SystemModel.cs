/*
 * Groups a system model's nullable type, subtype, remark and Uid integers with an optional list of
 * components.
 */
using Data.Models.Base;

namespace Data.Models;

public class SystemModel : IDatabaseModel
{
    public int Id { get; set; }
    public int? Type { get; set; }
    public int? Subtype { get; set; }
    public int? Remark { get; set; }
    public int? Uid { get; set; }
    public bool IsActive { get; set; }

    /// <summary>
    /// Nothing here ties each component's SystemModelId to this Id, and the list may be null.
    /// </summary>
    public List<SystemComponent>? Components { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
