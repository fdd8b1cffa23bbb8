/*
 * Logger.Log maps each of these levels onto a Serilog method and drops any other value.
 */
namespace TalriTro.Domain.Log {
	public enum LogLevel {
		INFOMATION,
		WARNING,
		ERROR,
		DEBUG
	}
}
