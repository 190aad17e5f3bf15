/*
 * Sends SOAP calls and maps their responses into objects. GetAsync and GetListAsync build a
 * request from Url, TargetNamespace, BodyCreator and the parameters, raise BeforeRequest, send it
 * through Sender, raise AfterRequest with the raw text, and then parse it with Mapper. The client
 * subscribes to the mapper's property events and forwards each mapping step to Logger, so
 * whichever mapper is assigned feeds the log.
 */
namespace BrasaLor.Webdispecink.Api
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using System.Xml.Linq;

	public sealed class SoapClient
	{
		private ISender sender;
		private IMapper<XElement> mapper;
		private ISoapBodyCreator bodyCreator;

		public event BeforeRequestHandler BeforeRequest;

		public event AferRequestHandler AfterRequest;

		public string Url { get; set; }

		public string TargetNamespace { get; set; }

		public Action<string> Logger { get; set; }

		/// <summary>
		/// Name of the response element that holds the returned value; it is handed to the parser
		/// on every call.
		/// </summary>
		public string ReturnLocalName { get; set; }

		/// <summary>
		/// Name of each repeated element inside a list response; only the list parser receives it.
		/// </summary>
		public string ReturnItemName { get; set; }

		public ISender Sender
		{
			get
			{
				return this.sender;
			}
			set
			{
				this.sender = value;
			}
		}

		public IMapper<XElement> Mapper
		{
			get
			{
				return this.mapper;
			}
			set
			{
				// Detach from the previous mapper first, so it no longer logs through this client
				// after it is replaced.
				if (this.mapper != null)
				{
					this.mapper.PropertyMapping -= this.Mapper_PropertyMapping;
					this.mapper.PropertyMapped -= this.Mapper_PropertyMapped;
				}

				this.mapper = value;
				this.mapper.PropertyMapping += this.Mapper_PropertyMapping;
				this.mapper.PropertyMapped += this.Mapper_PropertyMapped;
			}
		}

		public ISoapBodyCreator BodyCreator
		{
			get
			{
				return this.bodyCreator;
			}
			set
			{
				this.bodyCreator = value;
			}
		}

		/// <summary>
		/// Assigning through the Mapper property rather than the field hooks up the mapping log
		/// events.
		/// </summary>
		public SoapClient()
		{
			this.Sender = new SoapMessageSender();
			this.Mapper = new XElementMapper(null);
			this.BodyCreator = new SoapBodyCreator();
		}

		public SoapClient(string url, string targetNamespace)
			: this()
		{
			this.Url = url;
			this.TargetNamespace = targetNamespace;
		}

		public async Task<T> GetAsync<T>(string method, params IParameter[] parameters)
		{
			var creator = new ParameterizedSoapRequestCreator(this.Url, method, this.TargetNamespace, this.BodyCreator, parameters);
			// Raised before CreateRequest, so handlers see the creator before the request is
			// built.
			this.OnBeforeRequest(creator);
			IRequest request = creator.CreateRequest();
			// ConfigureAwait(false) lets the continuation run off the caller's synchronization
			// context.
			string responseText = await this.Sender.SendRequestAsync(request).ConfigureAwait(false);
			this.OnAfterRequest(request, responseText);

			return new GenericResponseParser<T>(responseText, this.Mapper) { ReturnLocalName = this.ReturnLocalName }.Parse().Result;
		}

		public async Task<IEnumerable<T>> GetListAsync<T>(string method, params IParameter[] parameters)
			where T : new()
		{
			var creator = new ParameterizedSoapRequestCreator(this.Url, method, this.TargetNamespace, this.BodyCreator, parameters);
			this.OnBeforeRequest(creator);
			IRequest request = creator.CreateRequest();
			string responseText = await this.Sender.SendRequestAsync(request).ConfigureAwait(false);
			this.OnAfterRequest(request, responseText);

			return new GenericListResponseParser<T>(responseText, this.Mapper) { ReturnLocalName = this.ReturnLocalName, ReturnItemName = this.ReturnItemName }.Parse().Result;
		}

		private void OnBeforeRequest(ParameterizedSoapRequestCreator creator)
		{
			if (this.BeforeRequest != null)
			{
				this.BeforeRequest(creator);
			}
		}

		private void OnAfterRequest(IRequest request, string response)
		{
			if (this.AfterRequest != null)
			{
				this.AfterRequest(request, response);
			}
		}

		private void Mapper_PropertyMapped(MappedPropertyResult result)
		{
			this.LogMappingResult(result);
		}

		private void Mapper_PropertyMapping(MappedProperty mappedProperty)
		{
			this.LogMapping(mappedProperty);
		}

		private void Log(string message)
		{
			if (this.Logger != null)
			{
				this.Logger(message);
			}
		}

		private void LogMapping(MappedProperty mappedProperty)
		{
			this.Log(string.Format("{0} => {1}", mappedProperty.Value, mappedProperty.Property));
		}

		private void LogMappingResult(MappedPropertyResult mappedPropertyResult)
		{
			// Enum.GetName turns the result into its name, so a failed mapping is logged as "value
			// => property = Error".
			this.Log(string.Format("{0} => {1} = {2}", mappedPropertyResult.MappedProperty.Value, mappedPropertyResult.MappedProperty.Property, Enum.GetName(typeof(MapResult), mappedPropertyResult.Result)));
		}
	}
}
