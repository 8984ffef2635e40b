/*
 * Gives stored records an Id, an active flag and a by-name property reader that returns null for
 * unknown names.
 */
namespace Data.Models.Base;

public interface IDatabaseModel
{
    public int Id { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
