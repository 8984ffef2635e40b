/*
 * Plain record of one component of a system model, linked by SystemModelId and described by
 * nullable integer type, base, position and percent values, none of them validated.
 */
using Data.Models.Base;

namespace Data.Models;

public class SystemComponent : IDatabaseModel
{
    public int Id { get; set; }
    public int? Type { get; set; }
    public int? Base { get; set; }
    public int? Position { get; set; }
    /// <summary>
    /// Percent is an integer, so only whole percentages can be stored.
    /// </summary>
    public int? Percent { get; set; }
    public int? SystemModelId { get; set; }
    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
