/*
 * Validated price entry with two sets of width, height, glass, kit and price figures, plus a
 * system type and a colors string. Every field is required, and because the numbers are nullable,
 * an unfilled field fails Required instead of passing as zero.
 */
using Data.Models.Base;
using Data.Resources;
using System.ComponentModel.DataAnnotations;

namespace Data.Models;

public class PriceWithKit : IDatabaseModel
{
    public int Id { get; set; }

    /// <summary>
    /// Widths accept 0 and any positive int, so 0 passes and -1 fails.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Width1 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Width2 { get; set; }

    /// <summary>
    /// Heights follow the same rule as widths: zero is allowed and negatives fail.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Height1 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? Height2 { get; set; }

    /// <summary>
    /// Glass amounts must be at least 0.01, so 0 and negatives fail while 0.01 or 2.5 pass.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Glass1 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Glass2 { get; set; }

    /// <summary>
    /// Kit amounts share the 0.01 minimum, so a kit can never be entered as free.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Kit1 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Kit2 { get; set; }

    /// <summary>
    /// Prices also need at least 0.01, so an entry of 0 fails with the Validation_Check message.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Price1 { get; set; }

    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0.01f, float.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public float? Price2 { get; set; }

    /// <summary>
    /// SystemType allows any non-negative int; the model sets no upper bound.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [Range(0, int.MaxValue, ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Check")]
    public int? SystemType { get; set; }

    /// <summary>
    /// Required rejects empty or whitespace-only text, and MaxLength caps it at 25 characters with
    /// the default message.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Model), ErrorMessageResourceName = @"Validation_Required")]
    [MaxLength(25)]
    public string Colors { get; set; }

    public bool IsActive { get; set; }

    public object this[string property] => GetType().GetProperty(property)?.GetValue(this, null);
}
