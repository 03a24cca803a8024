/*
 * Defines the JSON data shapes for the BluetoothEmulation protocol domain, mapping members to
 * camelCase wire names through System.Text.Json attributes. A ScanEntry holds one ScanRecord,
 * which can carry a list of ManufacturerData items along with an optional name, UUIDs, appearance
 * and transmit power. ScanEntry's address and record start non-null, while every ScanRecord member
 * defaults to null.
 */
using System.Text.Json.Serialization; 
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Collections.Generic;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{
	/// <summary>
	/// Each flag is a nullable bool, so an unset property can be told apart from an explicit false.
	/// </summary>
	public class CharacteristicProperties
	{
		[JsonPropertyName("broadcast")]
		public bool? Broadcast { get; set; }

		[JsonPropertyName("read")]
		public bool? Read { get; set; }

		[JsonPropertyName("writeWithoutResponse")]
		public bool? WriteWithoutResponse { get; set; }

		[JsonPropertyName("write")]
		public bool? Write { get; set; }

		[JsonPropertyName("notify")]
		public bool? Notify { get; set; }

		[JsonPropertyName("indicate")]
		public bool? Indicate { get; set; }

		[JsonPropertyName("authenticatedSignedWrites")]
		public bool? AuthenticatedSignedWrites { get; set; }

		[JsonPropertyName("extendedProperties")]
		public bool? ExtendedProperties { get; set; }
	}

	/// <summary>
	/// Stores the manufacturer data
	/// </summary>
	public class ManufacturerData
	{
		/// <summary>
		/// Company identifier
		/// https://www.bluetooth.com/specifications/assigned-numbers/company-identifiers/ 
		/// </summary>
		[JsonPropertyName("key")]
		public int Key { get; set; }

		/// <summary>
		/// Manufacturer-specific data (Encoded using base64)
		/// </summary>
		[JsonPropertyName("data")]
		public string Data { get; set; } = "";
	}

	/// <summary>
	/// ScanRecord starts as an empty instance, so its members can be read without first checking
	/// the record for null.
	/// </summary>
	public class ScanEntry
	{
		[JsonPropertyName("rssi")]
		public int Rssi { get; set; }

		[JsonPropertyName("deviceAddress")]
		public string DeviceAddress { get; set; } = "";

		[JsonPropertyName("scanRecord")]
		public ScanRecord ScanRecord { get; set; } = new ScanRecord();
	}

	/// <summary>
	/// Unlike ScanEntry, nothing here is initialized, so the lists stay null unless they are
	/// assigned.
	/// </summary>
	public class ScanRecord
	{
		[JsonPropertyName("name")]
		public string Name { get; set; }

		[JsonPropertyName("uuids")]
		public List<string> Uuids { get; set; }

		[JsonPropertyName("appearance")]
		public int? Appearance { get; set; }

		[JsonPropertyName("txPower")]
		public int? TxPower { get; set; }

		[JsonPropertyName("manufacturerData")]
		public List<ManufacturerData> ManufacturerData { get; set; }
	}
}
