/*
 * Carries the outcome of a sign-up as a numeric code, optional message and username.
 */
namespace Data.Models.Auth;

public class SignUpResult
{
    public int Code { get; set; }

    public string? Message { get; set; }

    public string Username { get; set; }
}
