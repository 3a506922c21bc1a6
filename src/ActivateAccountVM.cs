/*
 * Carries the account activation form: an email and a one-time code, plus a new password that must
 * be non-blank, at most 100 characters long, and matched exactly by its confirmation.
 */
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models;

public class ActivateAccountVM
{
	public virtual string? Email { get; set; }
	public virtual string? Otp { get; set; }
	[Required(ErrorMessage = "{0} Harus diisi", AllowEmptyStrings = false)]
	[DataType(DataType.Password)]
	[MaxLength(100, ErrorMessage = "{0} tidak boleh lebih dari {1} karakter")]
	public virtual string? PasswordHash { get; set; }
	[Required(ErrorMessage = "{0} Harus diisi", AllowEmptyStrings = false)]
	[Compare("PasswordHash", ErrorMessage = "{0} tidak sama dengan password")]
	public virtual string? ConfirmPasswordHash { get; set; }

}
