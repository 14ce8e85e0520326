/*
 * Names five symmetric cipher choices as an enum with implicit values, and the file holds no
 * logic.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;
using LorsaRix.Common;
using System.Net.NetworkInformation;

namespace LorsaRix.Licensing
{
	// ====================================================================================================================
	// ================================ Encyrption provider enumerator ----================================================
	// ====================================================================================================================
	enum EncryptionProvider
	{
		/// <summary>
		/// DES is 0 and each later name adds one, so RC4 is 4.
		/// </summary>
		DES,
		RC2,
		Rijndael,
		TripleDES,
		RC4
	}
}
