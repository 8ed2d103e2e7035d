/*
 * Sends the number in args[1] to the service at args[0] and prints the ConvertF2C and ConvertC2F
 * results.
 */
using System;
using localhost;

class Example {
	static void Main (string[] args) {
		AtlConverterService service = new AtlConverterService ();
		service.Url = args [0];
		Double t = Double.Parse (args [1]);
		// Each End call waits for its Begin call to finish, so the results print in order.
		Console.WriteLine (service.EndConvertF2C (service.BeginConvertF2C (t, null, null)));
		Console.WriteLine (service.EndConvertC2F (service.BeginConvertC2F (t, null, null)));
	}
}
