/*
 * Carries the outcome of a sign-in as a numeric code, optional message, username, role and bearer
 * string.
 */
namespace Data.Models.Auth;

public class SignInResult
{
    public int Code { get; set; }

    public string? Message { get; set; }

    public string Username { get; set; }

    public string? Role { get; set; }

    public string? Bearer { get; set; }
}
