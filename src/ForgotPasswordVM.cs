/*
 * Holds only the email address submitted to request a password reset.
 */
namespace RMS.Utility.Models;

public class ForgotPasswordVM
{
	public virtual string? Email { get; set; }
}
