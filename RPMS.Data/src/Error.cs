/*
 * Turns an array of error entries into one user-facing message. The message is a fixed instruction
 * line, a blank line, and then one "- " bullet per entry whose text is not blank.
 */
using RPMS.Domain.Interfaces;
using System;
using System.Text;

namespace RPMS.Data
{
    internal class Error : IError
    {
        private readonly Array _errors;
        public Error(Array errors)
        {
            _errors = errors;
        }
        public string GenerateErrorMessage()
        {
            var builder = new StringBuilder($"Please correct the following errors and try again. {Environment.NewLine} {Environment.NewLine}");

            foreach (var error in _errors)
            {
                // Entries that are empty or whitespace after ToString are skipped, so gaps in the
                // array produce no empty bullets.
                if (!string.IsNullOrWhiteSpace(error.ToString()))
                {
                    builder.AppendLine($"- {error}");
                }
            }

            return builder.ToString();
        }
    }
}
