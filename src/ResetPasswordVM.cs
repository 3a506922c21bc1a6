/*
 * Carries a password reset: a token and a new password, which is validated to be non-blank, at
 * most 100 characters long, and equal to ConfirmPassword.
 */
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models;

public class ResetPasswordVM
{
	public virtual string Token { get; set; }
	[Required(ErrorMessage = "{0} Harus diisi", AllowEmptyStrings = false)]
	[MaxLength(100, ErrorMessage = "{0} tidak boleh lebih dari {1} karakter")]
	[DataType(DataType.Password)]
	public virtual string PasswordHash { get; set; }

	/// <summary>
	/// Compare fails when this value differs from PasswordHash, for example "abc1" against "abc2".
	/// </summary>
	[Required(ErrorMessage = "{0} Harus diisi", AllowEmptyStrings = false)]
	[DataType(DataType.Password)]
	[Compare("PasswordHash", ErrorMessage = "{0} tidak sama dengan password")]
	public virtual string ConfirmPassword { get; set; }
}
