/*
 * Plain record of one thickness as an optional integer Value, with the shared Id, active flag and
 * by-name reader.
 */
using Data.Models.Base;

namespace Data.Models;

public class Thickness : IDatabaseModel
{
    public int Id { get; set; }

    public int? Value { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
