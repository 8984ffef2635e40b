/*
 * Glass type model with an Id, an active flag and a read-only property lookup by name.
 */
using Data.Models.Base;

namespace Data.Models;

public class GlassType : IDatabaseModel
{
    public int Id { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
