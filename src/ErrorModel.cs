/*
 * Carries a numeric error code and a message as a plain pair.
 */
namespace act.web.api.models
{
	public class ErrorModel
	{
		public int Code { get; set; }
		public string Message { get; set; }
	}
}
