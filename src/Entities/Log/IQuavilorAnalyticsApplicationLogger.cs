/*
 * Supplies the Serilog logger that Logger sends every formatted message to.
 */
using Serilog;

namespace TalriTro.Domain.Entities.Log {
	public interface IQuavilorAnalyticsApplicationLogger {
		ILogger GetLogger();
	}
}
