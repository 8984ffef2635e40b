/*
 * Gives order lines a price, quantity, total, owning note id, active flag and two note status
 * values. It also offers a by-name indexer that reads and writes properties through reflection.
 */
namespace Data.Models.Base;

public interface IOrderModel
{
    public int Id { get; set; }

    public float Price { get; set; }

    public int Quantity { get; set; }

    public float Total { get; set; }

    public int NoteId { get; set; }

    public bool IsActive { get; set; }

    public int NoteStatus { get; set; }

    public int LastNoteStatus { get; set; }

    public object this[string property]
    {
        get => GetType().GetProperty(property)?.GetValue(this, null);
        // Setting an unknown name does nothing, but a value of the wrong type makes SetValue
        // throw.
        set => GetType().GetProperty(property)?.SetValue(this, value);
    }
}
