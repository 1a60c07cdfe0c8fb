using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.InternalFactory;
using App.Commands.TemplateUpdate;
using TemplateCommands;

namespace alreTro.Sdk.Objects.Templates
{
	/// <summary>
	/// The template operations.
	/// </summary>
	public sealed class DmTemplateFactory : BaseFactory
	{
		internal DmTemplateFactory(DmService service) : base(service)
		{
		}

		/// <summary>
		/// Creates the template; returns it with the id the service gave it.
		/// </summary>
		public APITemplate Create(APITemplate template)
		{
			return Run(new CreateTemplateCommand(Api, template));
		}

		/// <summary>
		/// Changes a stored template; an unknown id fails.
		/// </summary>
		public bool Update(APITemplate template)
		{
			return Run(new UpdateTemplateCommand(Api, template));
		}
	}
}
