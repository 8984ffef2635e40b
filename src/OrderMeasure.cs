/*
 * Holds one measured order line: fixed, door, overall and extra dimensions, frosting, drilling and
 * perforation counts and prices, and the chain from Price and Quantity through Subtotal and
 * Adjustments to Total. The class computes none of these figures itself, so whatever fills it must
 * keep them consistent. Members left nullable may stay unset, while Price, Quantity, Total,
 * Concept, NoteId and the status fields are plain values that start at zero.
 */
using Data.Models.Base;

namespace Data.Models;

public class OrderMeasure : IOrderModel
{
    public int Id { get; set; }

    public int? GlassTypeId { get; set; }

    public int? GlassSpecsId { get; set; }

    public float? FixedWidth { get; set; }

    public float? FixedHeight { get; set; }

    public float? DoorWidth { get; set; }

    public float? DoorHeight { get; set; }

    public float? Width { get; set; }

    public float? Height { get; set; }

    public float? ExtraWidth { get; set; }

    public float? ExtraHeight { get; set; }

    public int? MeasureType { get; set; }

    public int? FrostedGlassType { get; set; }

    public int? FrostedGlassSide { get; set; }

    public float? MeterDesignPrice { get; set; }

    public float? TotalDesignPrice { get; set; }

    public int? DrillingNumber { get; set; }

    public float? DrillingPrice { get; set; }

    public int? DrillingType { get; set; }

    public int? PerforationNumber { get; set; }

    public float? PerforationPrice { get; set; }

    public string? PerforationType { get; set; }

    public int Quantity { get; set; }

    public int? PriceType { get; set; }

    public float Price { get; set; }

    public float? Subtotal { get; set; }

    public float? Adjustments { get; set; }

    public float Total { get; set; }

    public int? OverlapType { get; set; }

    public int? SystemModelId { get; set; }

    public int Concept { get; set; }

    public int NoteId { get; set; }

    public bool IsActive { get; set; }
    public int Status { get; set; }

    /// <summary>
    /// These references sit beside GlassTypeId and GlassSpecsId, and nothing here keeps each pair
    /// in step.
    /// </summary>
    public GlassType? GlassType { get; set; }

    public GlassSpecs? GlassSpecs { get; set; }

    public DateTime Uid { get; set; }

    public byte[]? SystemModelImage { get; set; }

    /// <summary>
    /// Each entry is an unnamed tuple of one int and two strings.
    /// </summary>
    public List<(int, string, string)>? Disaggregated { get; set; }

    public int NoteStatus { get; set; }

    public int LastNoteStatus { get; set; }

    /// <summary>
    /// This public indexer implements the IOrderModel one, so reads and writes by name behave the
    /// same through the class or through the interface.
    /// </summary>
    public object this[string property]
    {
        get => GetType().GetProperty(property)?.GetValue(this, null);
        set => GetType().GetProperty(property)?.SetValue(this, value);
    }
}
