/*
 * Client-side SOAP proxy for a remote service that converts temperatures between Fahrenheit and
 * Celsius. Each conversion has a blocking method plus a Begin/End pair for asynchronous use. All
 * of them pass the operation name and a one-element argument array to the base protocol class,
 * which sends the request to Url.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace localhost {
	[WebServiceBinding (Name = "AtlConverterServiceSoap", Namespace = "urn:AtlConverterService")]
	[DesignerCategory ("code")]
	[DebuggerStepThrough]
	public class AtlConverterService : SoapHttpClientProtocol {
		public AtlConverterService () {
			// Every call goes to this endpoint, so a caller can reassign Url before invoking to
			// target another host.
			Url = "http://converter-host.example:80/AtlConverter/AtlConverter.dll?Handler=Default";
		}

		[SoapDocumentMethod]
		public Double ConvertF2C (Double dFahr) {
			// Invoke returns the response values as an array; element 0 holds the converted
			// temperature, which is unboxed to Double.
			return (Double) Invoke ("ConvertF2C", new object [] { dFahr }) [0];
		}

		public IAsyncResult BeginConvertF2C (Double dFahr, AsyncCallback callback, object asyncState) {
			object[] parameters = new object [1];
			parameters [0] = dFahr;
			return BeginInvoke ("ConvertF2C", parameters, callback, asyncState);
		}

		public Double EndConvertF2C (IAsyncResult asyncResult) {
			// The IAsyncResult must be the one returned by BeginConvertF2C; EndInvoke blocks until
			// the response arrives, then element 0 gives the result.
			return (Double) EndInvoke (asyncResult) [0];
		}

		[SoapDocumentMethod]
		public Double ConvertC2F (Double dCelsius) {
			return (Double) Invoke ("ConvertC2F", new object [] { dCelsius }) [0];
		}

		public IAsyncResult BeginConvertC2F (Double dCelsius, AsyncCallback callback, object asyncState) {
			object[] parameters = new object [1];
			parameters [0] = dCelsius;
			return BeginInvoke ("ConvertC2F", parameters, callback, asyncState);
		}

		public Double EndConvertC2F (IAsyncResult asyncResult) {
			// Pairs with BeginConvertC2F in the same way EndConvertF2C pairs with BeginConvertF2C.
			return (Double) EndInvoke (asyncResult) [0];
		}
	}
}
