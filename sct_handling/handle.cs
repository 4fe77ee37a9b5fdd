/*
 * Checks the signed certificate timestamps embedded in a leaf certificate against the public keys
 * of known CT logs. get_verif_data walks the DER of the leaf and its issuer by hand: it pulls out
 * the SCT list extension, rebuilds the TBSCertificate without it, hashes the issuer's
 * SubjectPublicKeyInfo, and parses each SCT into a tbv_st through fill_tbv. fill_tbv resolves log
 * ids through the shared @global.logdata and @global.map_logids under @global.logdata_lock. When
 * an id is missing, it may download and signature-check the log list, rebuild that shared table
 * and pass a serialized copy on. do_verify_sct2 must run afterwards on get_verif_data's outputs;
 * it applies each log's state and time window and verifies each ECDSA P-256 signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace sct_handling
{
	internal class handle
	{
		//https://www.gstatic.com/ct/log_list/v3/log_list.pem
		private const string google_log_signer_pbk =
	@"-----BEGIN PUBLIC KEY-----
MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEAsu0BHGnQ++W2CTdyZyxv
HHRALOZPlnu/VMVgo2m+JZ8MNbAOH2cgXb8mvOj8flsX/qPMuKIaauO+PwROMjiq
fUpcFm80Kl7i97ZQyBDYKm3MkEYYpGN+skAR2OebX9G2DfDqFY8+jUpOOWtBNr3L
rmVcwx+FcFdMjGDlrZ5JRmoJ/SeGKiORkbbu9eY1Wd0uVhz/xI5bQb0OgII7hEj+
i/IPbJqOHgB8xQ5zWAJJ0DmG+FM6o7gk403v6W3S8qRYiR84c50KppGwe4YqSMkF
bLDleGQWLoaDSpEWtESisb4JiLaY4H+Kk0EyAhPSb+49JfUozYl+lf7iFN3qRq/S
IXXTh6z0S7Qa8EYDhKGCrpI03/+qprwy+my6fpWHi6aUIk4holUCmWvFxZDfixox
K0RlqbFDl2JXMBquwlQpm8u5wrsic1ksIv9z8x9zh4PJqNpCah0ciemI3YGRQqSe
/mRRXBiSn9YQBUPcaeqCYan+snGADFwHuXCd9xIAdFBolw9R9HTedHGUfVXPJDiF
4VusfX6BRR/qaadB+bqEArF/TzuDUr6FvOR4o8lUUxgLuZ/7HO+bHnaPFKYHHSm+
+z1lVDhhYuSZ8ax3T0C3FZpb7HMjZtpEorSV5ElKJEJwrhrBCMOD8L01EoSPrGlS
1w22i9uGHMn/uGQKo28u7AsCAwEAAQ==
-----END PUBLIC KEY-----";

		public struct log_data_1_st
		{
			public string description;
			public string log_id;
			public string key;
			public bool is_retired;
			public bool is_readonly;
			/// <summary>
			/// start_inclusive and end_exclusive bound the window that do_verify_sct2 tests the
			/// certificate's NotAfter against; for read-only and retired logs, start_inclusive
			/// holds that state's timestamp instead.
			/// </summary>
			public string start_inclusive;
			public string end_exclusive;
			public int operator_ind;
		}

		/// <summary>
		/// Parse and verification state for one SCT. fill_tbv fills it and sets
		/// ready_for_validation only when every field the signature check needs was read;
		/// do_verify_sct2 may clear that flag again and sets is_valid.
		/// </summary>
		public struct tbv_st
		{
			public bool ready_for_validation;
			public bool is_valid;
			public string logid_b64str;
			public string logpbk_b64str;
			public string error;
			public string description;
			/// <summary>
			/// Signature as 64 bytes: r then s, each left-padded to 32 bytes.
			/// </summary>
			public byte[] sig_rs;
			/// <summary>
			/// Raw 8-byte timestamp from the SCT, copied unchanged into the signed data.
			/// </summary>
			public byte[] timestamp;
			/// <summary>
			/// The SCT's 2-byte extensions length; fill_tbv rejects any nonzero value.
			/// </summary>
			public byte[] ct_extensions;
			/// <summary>
			/// sigA and hashA are the SCT's TLS signature and hash algorithm codes.
			/// </summary>
			public int sigA;
			public int hashA;
			public bool is_retired;
			public bool is_readonly;
			public DateTime start_inclusive;
			public DateTime end_exclusive;
		}

		/// <summary>
		/// Native export; in this code only get_pbk_blob_from_pem calls it, with opt 2, to convert
		/// a PEM key into a blob. ans1 reports success as nonzero, and ans2 receives the number of
		/// bytes written into ar2.
		/// </summary>
		[DllImport("ecrv25519.dll", CharSet = CharSet.Ansi, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl)]
		public static extern int dopr25519(
				   int opt,
				   byte[] ar1,
				   int lenar1,
				   out int ans1,

					int op2,
				   byte[] ar2,
				   int lenar2,
				   out int ans2
				   );

		/// <summary>
		/// Returns the SHA-256 of the certificate's whole SubjectPublicKeyInfo TLV, or null if the
		/// DER does not match the expected v3 layout. It steps through Certificate, TBSCertificate,
		/// version, serialNumber, signature, issuer, validity and subject in order, skipping each
		/// by its decoded length.
		/// </summary>
		private byte[] get_derpbkbytes_hash(X509Certificate2 cert2)
		{
			byte[] raw_data = cert2.GetRawCertData();
			int current_pos = 0;
			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			int len_num;
			int len_val;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			// Adding only len_num steps into the SEQUENCE's content instead of over it.
			current_pos = current_pos + len_num;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num;

			// Skips the [0] version tag byte without checking it.
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			int version = 1;
			// A version field of tag, length 3, then INTEGER 02 01 vv puts the value at
			// current_pos + 3. vv is zero-based, so v3 is stored as 2 and incremented. Without
			// this exact shape, version stays 1 and the method returns null.
			if ((len_num == 1) && (len_val == 3))
			{
				version = raw_data[current_pos + 3];
				version++;
			}

			if (version != 3)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x02)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;


			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}

			// Copies the tag, length bytes and content of SubjectPublicKeyInfo; current_pos - 1
			// points back at its 0x30 tag. Example: a 0x30 0x59 header gives len_num 1 and len_val
			// 89, so 91 bytes are hashed.
			byte[] pbk_der = new byte[1 + len_num + len_val];
			Array.Copy(raw_data, current_pos - 1, pbk_der, 0, pbk_der.Length);
			SHA256Managed sha256 = new SHA256Managed();
			return sha256.ComputeHash(pbk_der);
		}

		/// <summary>
		/// First phase: chain[0] must be the leaf and chain[1] its issuer. On success, tbs is the
		/// leaf's TBSCertificate without the SCT list extension, issuer_pbk_hash is the issuer key
		/// hash, and verif_me holds one entry per SCT. When the leaf has no parsable SCT list or no
		/// SCT entries result, all three outputs are null; issuer_pbk_hash alone is null when only
		/// the issuer DER fails to parse.
		/// </summary>
		public void get_verif_data(X509Certificate2[] chain, bool use_proxy,
					out tbv_st[] verif_me,
					out byte[] tbs,
					out byte[] issuer_pbk_hash)
		{
			byte[] sct_raw;
			verif_me = null;
			issuer_pbk_hash = null;
			tbs = get_tbscertificate_without_SCT_extension2(chain[0], false, out sct_raw);
			if ((tbs == null) || (sct_raw == null))
			{
				tbs = null;
				sct_raw = null;
				return;
			}
			issuer_pbk_hash = get_derpbkbytes_hash(chain[1]);
			// Entries that fail to parse still appear in verif_me, each carrying its error.
			get_scts(sct_raw, use_proxy, 
						out verif_me);
			if ((verif_me == null) || (verif_me.Length == 0))
			{
				tbs = null;
				verif_me = null;
				issuer_pbk_hash = null;
			}
		}

		/// <summary>
		/// Decodes a DER length at b[pos]. num is the number of bytes the length field occupies and
		/// len is the content length, so the next TLV starts at pos + num + len. Short form 0x45
		/// gives num 1 and len 69; long form 0x82 0x01 0x2C gives num 3 and len 300. Both are -1
		/// when the long form's bytes or its content run past the end of b.
		/// </summary>
		private void get_length_info(byte[] b,
											int pos,
											out int num,
											out int len)
		{
			num = 0;
			len = 0;
			byte first_byte = b[pos];
			if ((first_byte & 0x80) == 0)
			{
				num = 1;
				len = first_byte;
				return;
			}

			// In long form, the low seven bits count the length bytes that follow; only one to
			// four of them are assembled into len.
			num = first_byte ^ 0x80;

			if ((pos + 1 + num) >= b.Length)
			{
				num = -1;
				len = -1;
				return;
			}

			if (num == 1)
			{
				len = b[pos + 1];
			}
			else if (num == 2)
			{
				int b1 = b[pos + 1];
				int b0 = b[pos + 2];
				len = (b1 << 8) | b0;
			}
			else if (num == 3)
			{
				int b2 = b[pos + 1];
				int b1 = b[pos + 2];
				int b0 = b[pos + 3];
				len = (b2 << 16) | (b1 << 8) | b0;
			}
			else if (num == 4)
			{
				int b3 = b[pos + 1];
				int b2 = b[pos + 2];
				int b1 = b[pos + 3];
				int b0 = b[pos + 4];
				len = (b3 << 24) | (b2 << 16) | (b1 << 8) | b0;
			}

			// Counts the leading byte too, so num covers the whole length field.
			num++;
			if ((pos + num + len) > b.Length)
			{
				num = -1;
				len = -1;
				return;
			}
		}

		/// <summary>
		/// Reads an SCT list extension: outer SEQUENCE, the OID (skipped), the extnValue OCTET
		/// STRING, then an inner OCTET STRING whose content is the TLS-encoded list. verifme gets
		/// one tbv_st per SCT, in list order, or null.
		/// </summary>
		private void get_scts(
						byte[] sct,
						bool use_proxy,
						out tbv_st[] verifme)
		{
			List<tbv_st> plist = new List<tbv_st>();
			verifme = null;
			int pos = 0;
			if (sct[pos] != 0x30)
			{
				return;
			}
			pos++;
			int len_val, len_num;
			get_length_info(sct, pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return;
			}
			pos = pos + len_num;

			if (sct[pos] != 0x06)
			{
				return;
			}
			pos++;
			get_length_info(sct, pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return;
			}
			// remove_sct has already matched this OID, so only its length is used here.
			pos = pos + len_num + len_val;

			if (sct[pos] != 0x04)
			{
				return;
			}
			pos++;
			get_length_info(sct, pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return;
			}
			// Only len_num is added, to step into each OCTET STRING; the second one's len_val
			// sizes seq.
			pos = pos + len_num;

			if (sct[pos] != 0x04)
			{
				return;
			}
			pos++;
			get_length_info(sct, pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return;
			}
			pos = pos + len_num;

			byte[] seq;
			seq = new byte[len_val];
			Array.Copy(sct, pos, seq, 0, seq.Length);
			// seq begins with the list's own 2-byte total length, which is skipped; each SCT
			// follows as a 2-byte big-endian length and its bytes. Example: 00 79 00 77 makes the
			// first unit 0x77 = 119 bytes, starting at offset 4.
			pos = 2;
			do
			{
				int unit_len = (seq[pos] << 8) | seq[pos + 1];
				pos = pos + 2;
				byte[] unit = new byte[unit_len];
				Array.Copy(seq, pos, unit, 0, unit_len);

				tbv_st one_res;
				// The return value is not used; the outcome is kept in
				// one_res.ready_for_validation and one_res.error.
				fill_tbv(unit, use_proxy, out one_res);
				plist.Add(one_res);
				pos = pos + unit_len;
			}
			while (pos < seq.Length);
			
			if (plist.Count > 0)
			{
				verifme = new tbv_st[plist.Count];
				for (int i = 0; i < plist.Count; i++)
				{
					verifme[i] = plist[i];
				}

				return;
			}
			verifme = null;
			return;
		}

		/// <summary>
		/// Returns through blob the bytes that the native call produces from the PEM text. It
		/// returns false for null or empty input, or when res is zero. bloba is sized at three
		/// times the PEM length to leave room for the output.
		/// </summary>
		private bool get_pbk_blob_from_pem(string pem,
															out byte[] blob)
		{
			int res, blob_len;

			int x = 0;
			blob = null;
			if (pem == null || pem == "")
			{
				return false;
			}
			byte[] bloba = new byte[3 * pem.Length];
			res = 0;
			blob_len = 0;
			byte[] pbk_in_der = System.Text.Encoding.ASCII.GetBytes(pem);
			dopr25519(2, pbk_in_der, pbk_in_der.Length, out res, x, bloba, bloba.Length, out blob_len);
			if (res == 0)
			{
				return false;
			}
			blob = new byte[blob_len];
			Array.Copy(bloba, 0, blob, 0, blob_len);
			return true;
		}

		/// <summary>
		/// Checks the log list bytes against sig with the embedded RSA key: SHA-256 of data, then
		/// RSACryptoServiceProvider.VerifyHash with the SHA-256 OID, which uses PKCS#1 v1.5
		/// padding. It also returns false when the key blob cannot be built or imported.
		/// </summary>
		private bool verify_loglist(ref byte[] data,
										ref byte[] sig)
		{
			RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
			byte[] key_blob;
			if (!get_pbk_blob_from_pem(google_log_signer_pbk, out key_blob))
			{
				return false;
			}
			try
			{
				csp.ImportCspBlob(key_blob);
			}
			catch
			{
				return false;
			}

			SHA256Managed sha256 = new SHA256Managed();
			byte[] hash;
			hash = sha256.ComputeHash(data);
			return csp.VerifyHash(hash, CryptoConfig.MapNameToOID("SHA256"), sig);
		}

		private string downl_loglist(out string error)
		{
			WebClient webclient = new WebClient();
			string data_url = "https://www.gstatic.com/ct/log_list/v3/log_list.json";

			string signature_url = "https://www.gstatic.com/ct/log_list/v3/log_list.sig";

			// Sets the process-wide protocol choice, not only this client's.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
	
			error = "";
			byte[] response_data = null;
			try
			{
				response_data = webclient.DownloadData(data_url);
			}
			catch( Exception ex)
			{
				error = "CT log list download failed. " + ex.Message;
				return "";
			}
			byte[] response_signature = null;
			try
			{
				response_signature = webclient.DownloadData(signature_url);
			}
			catch(Exception ex)
			{
				error = "CT log list download failed. " + ex.Message;
				return "";
			}
			if (verify_loglist(ref response_data, ref response_signature))
			{
				// ASCII decoding turns any non-ASCII character in the list into '?'.
				string loglist = Encoding.ASCII.GetString(response_data);
				@global.loglist_downloaded_dt = DateTime.Now;
				return loglist;
			}
			error = "CT log list download failed. Signature did not verify.";
			return "";
		}

		/// <summary>
		/// Flattens the log table to UTF-8 text. It writes the list's creation time in UTC, then
		/// for each log a '#' followed by description;log_id;key;start;end;retired;readonly; with
		/// times in the same UTC pattern and flags as 1 or 0. Entries keep their list order.
		/// </summary>
		private void serialize_logdata(
					List<@global.log_data_st> list,
					DateTime created,
					out byte[] serlog)
		{
			int i1, n1;
			string s2;
			s2 = "";
			n1 = list.Count;
			string createds = created.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
			s2 = s2 + createds;

			for (i1 = 0; i1 < n1; i1++)
			{
				s2 += "#";
				s2 = s2 + list[i1].description + ";"
						+ list[i1].log_id + ";"
						+ list[i1].key + ";";
				createds = list[i1].start_inclusive.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
				s2 = s2 + createds + ";";
				createds = list[i1].end_exclusive.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
				s2 = s2 + createds + ";";
				if (list[i1].is_retired)
				{
					s2 += "1;";
				}
				else
				{
					s2 += "0;";
				}
				if (list[i1].is_readonly)
				{
					s2 += "1;";
				}
				else
				{
					s2 += "0;";
				}
			}
			serlog = Encoding.UTF8.GetBytes(s2);
		}

		private void build_logdata(
				List<log_data_1_st> mylgs,
				out List<@global.log_data_st> log)
		{
			log = new List<@global.log_data_st>();
			@global.map_logids.Clear();
			for(int i1= 0, n1=mylgs.Count;i1< n1;i1++)
			{
				@global.log_data_st mylg1;
				mylg1.description = mylgs[i1].description;
				mylg1.is_readonly = mylgs[i1].is_readonly;
				mylg1.is_retired = mylgs[i1].is_retired;
				// DateTime.Parse throws on a malformed date string, leaving the table partly
				// built.
				mylg1.end_exclusive = DateTime.Parse(mylgs[i1].end_exclusive);
				mylg1.start_inclusive = DateTime.Parse(mylgs[i1].start_inclusive);
				mylg1.key = mylgs[i1].key;
				mylg1.log_id = mylgs[i1].log_id;
				log.Add(mylg1);
				@global.map_logids.Add(mylg1.log_id, i1);
			}
			return;
		}

		/// <summary>
		/// Parses the log list JSON into entries for the logs and tiled logs of every operator, in
		/// file order. A log whose key import_p256_ecdsa_key does not accept is left out. It
		/// returns false only when deserialization throws; createds then keeps its default and
		/// mylgs is empty.
		/// </summary>
		private bool generate_logdata(
					string s1, out string createds, out List<log_data_1_st> mylgs, out string error)
		{
			string s2 = s1.Replace("\"readonly\":", "\"readonlyx\":");// readonly is a reserved word - > parsing fails for readonly, therefore readonlyx
			createds = "2000-01-01T00:00:00Z";
			error = "";
			mylgs = new List<log_data_1_st>();
			Rootobject mylist;
			try
			{
				mylist = JsonConvert.DeserializeObject<Rootobject>(s2);
			}
			catch (JsonException ex)
			{
				error = ex.Message;
				if(error == "")
				{
					error = "Json deserialization error.";
				}
				return false;
			}

			// fill_tbv compares this timestamp string with @global.cur_logdata_created to decide
			// whether to replace the shared table.
			createds = mylist.log_list_timestamp;

			int operator_ind;
			int n2;
			n2 = mylist.operators.Count();
			for (operator_ind = 0; operator_ind < n2; operator_ind++)
			{
				int log_ind;
				Log[] logs = mylist.operators[operator_ind].logs;
				TiledLog[] tiled_logs = mylist.operators[operator_ind].tiled_logs;
				int n1 = logs.Count();
				for (log_ind = 0; log_ind < n1; log_ind++)
				{
					log_data_1_st logdata;
					logdata.operator_ind = operator_ind;
					logdata.description = "";
					logdata.is_readonly = true;
					logdata.start_inclusive = "2000-01-01T00:00:00Z";
					logdata.end_exclusive = "2000-01-01T00:00:00Z";
					logdata.is_retired = true;
					logdata.key = "";
					logdata.log_id = "";
					logdata.description = logs[log_ind].description;
					logdata.key = logs[log_ind].key;
					// Every key import overwrites error, so after the loops it holds the result of
					// the last key checked.
					if (import_p256_ecdsa_key(logdata.key, out error) == null)
					{
						continue;
					}
					logdata.log_id = logs[log_ind].log_id;

					// States are tested in the order read-only, qualified, usable, retired, and
					// the first present one wins; a log with none keeps the defaults above, marked
					// both retired and read-only. A state's timestamp becomes start_inclusive,
					// with the far-future end; without a timestamp, the default start is used.
					if (logs[log_ind].state.readonlyx != null)
					{
						logdata.is_retired = false;
						logdata.is_readonly = true;
						if (logs[log_ind].state.readonlyx.timestamp != null)
						{
							logdata.start_inclusive = logs[log_ind].state.readonlyx.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					else if (logs[log_ind].state.qualified != null)
					{
						logdata.is_retired = false;
						logdata.is_readonly = false;
						if (logs[log_ind].state.qualified.timestamp != null)
						{
							logdata.start_inclusive = logs[log_ind].state.qualified.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					else if (logs[log_ind].state.usable != null)
					{
						logdata.is_retired = false;
						logdata.is_readonly = false;
						if (logs[log_ind].state.usable.timestamp != null)
						{
							logdata.start_inclusive = logs[log_ind].state.usable.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					else if (logs[log_ind].state.retired != null)
					{
						logdata.is_retired = true;
						logdata.is_readonly = false;
						if (logs[log_ind].state.retired.timestamp != null)
						{
							logdata.start_inclusive = logs[log_ind].state.retired.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					// For qualified and usable logs, a temporal_interval replaces that window with
					// the log's own range.
					if (!logdata.is_retired && !logdata.is_readonly && (logs[log_ind].temporal_interval != null))
					{
						logdata.start_inclusive = logs[log_ind].temporal_interval.start_inclusive;
						logdata.end_exclusive = logs[log_ind].temporal_interval.end_exclusive;
					}
					mylgs.Add(logdata);
				}

				// Tiled logs go through the same steps and are appended after the operator's
				// ordinary logs.
				n1 = tiled_logs.Count();
				for (log_ind = 0; log_ind < n1; log_ind++)
				{
					log_data_1_st logdata;
					logdata.operator_ind = operator_ind;
					logdata.description = "";
					logdata.is_readonly = true;
					logdata.start_inclusive = "2000-01-01T00:00:00Z";
					logdata.end_exclusive = "2000-01-01T00:00:00Z";
					logdata.is_retired = true;
					logdata.key = "";
					logdata.log_id = "";
					logdata.description = tiled_logs[log_ind].description;
					logdata.key = tiled_logs[log_ind].key;
					if (import_p256_ecdsa_key(logdata.key, out error) == null)
					{
						continue;
					}
					logdata.log_id = tiled_logs[log_ind].log_id;
					if (tiled_logs[log_ind].state.readonlyx != null)
					{
						logdata.is_retired = false;
						logdata.is_readonly = true;
						if (tiled_logs[log_ind].state.readonlyx.timestamp != null)
						{
							logdata.start_inclusive = tiled_logs[log_ind].state.readonlyx.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					else if (tiled_logs[log_ind].state.qualified != null)
					{
						logdata.is_retired = false;
						logdata.is_readonly = false;
						if (tiled_logs[log_ind].state.qualified.timestamp != null)
						{
							logdata.start_inclusive = tiled_logs[log_ind].state.qualified.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					else if (tiled_logs[log_ind].state.usable != null)
					{
						logdata.is_retired = false;
						logdata.is_readonly = false;
						if (tiled_logs[log_ind].state.usable.timestamp != null)
						{
							logdata.start_inclusive = tiled_logs[log_ind].state.usable.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					else if (tiled_logs[log_ind].state.retired != null)
					{
						logdata.is_retired = true;
						logdata.is_readonly = false;
						if (tiled_logs[log_ind].state.retired.timestamp != null)
						{
							logdata.start_inclusive = tiled_logs[log_ind].state.retired.timestamp;
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
						else
						{
							logdata.start_inclusive = "2000-01-01T00:00:00Z";
							logdata.end_exclusive = "2099-01-01T00:00:00Z";
						}
					}
					if (!logdata.is_retired && !logdata.is_readonly && (tiled_logs[log_ind].temporal_interval != null))
					{
						logdata.start_inclusive = tiled_logs[log_ind].temporal_interval.start_inclusive;
						logdata.end_exclusive = tiled_logs[log_ind].temporal_interval.end_exclusive;
					}
					mylgs.Add(logdata);
				}
			}
			return true;
		}

		/// <summary>
		/// Runs generate_logdata and reports whether logid appears among the accepted entries. A
		/// false result comes from either a parse failure or an absent id. In both cases createds
		/// and mylgs are returned for the caller to inspect.
		/// </summary>
		private bool find_logkey_from_loglist(string s,
						string logid,
						out string createds,
						out List<log_data_1_st> mylgs,
						out string error)			
		{
			if(!generate_logdata(
								s,
								out createds,
								out mylgs,
								out error))
			{
				return false;
			}

			int n2;
			n2 = mylgs.Count;
			bool found = false;
			// Linear search on the base64 id string, with exact, case-sensitive comparison.
			for (int n1 = 0; n1 < n2; n1++)
			{
				if (mylgs[n1].log_id == logid)
				{
					found = true;
					break;
				}
			}
			return found;
		}

		/// <summary>
		/// Milliseconds from the Unix epoch to dtUtc, which is expected in UTC. Convert.ToUInt64
		/// rounds the double and throws OverflowException for times before the epoch.
		/// </summary>
		ulong date2ms_since_epoch( DateTime dtUtc)
		{
			DateTime dt0 = DateTime.Parse("1970-01-01T00:00:00Z").ToUniversalTime();
			TimeSpan span = dtUtc - dt0;
			ulong mstime = System.Convert.ToUInt64( span.TotalMilliseconds);
			return mstime;
		}
		/// <summary>
		/// Same computation as date2ms_since_epoch, for the current UTC time.
		/// </summary>
		ulong get_ms_since_epoch()
		{
			DateTime dt0 = DateTime.Parse("1970-01-01T00:00:00Z").ToUniversalTime();
			TimeSpan span = DateTime.UtcNow - dt0;
			ulong mstime = System.Convert.ToUInt64(span.TotalMilliseconds);
			return mstime;
		}

		/// <summary>
		/// Parses one serialized SCT into vme and looks up its log's key and state. The layout is
		/// version, 32-byte log id, 8-byte timestamp, 2-byte extensions length, hash and signature
		/// codes, 2-byte signature length, then the DER signature. It returns true and sets
		/// ready_for_validation only for a version 0 SCT from a known log, with no extensions and a
		/// decodable ECDSA/SHA-256 signature; other paths return false with vme.error set.
		/// </summary>
		private bool fill_tbv(byte[] b,
					bool use_proxy,
					out tbv_st vme)
		{
			vme = default(tbv_st);
			vme.ready_for_validation = false;
			vme.is_valid = false;
			vme.logpbk_b64str = "";
			vme.error = "";
			vme.logid_b64str = "Unknown log id";
			vme.is_retired = false;
			vme.is_readonly = false;
			vme.description = "";
			int version;

			vme.sig_rs = null;
			vme.ct_extensions = null;
			vme.hashA = 0;
			vme.sigA = 0;
			vme.timestamp= null;
			int pos = 0;
			version = b[pos];
			//D1/RFC6962
			if (version != 0x00)
			{
				vme.error = "SCT version is not 1. Cannot process.";
				vme.is_retired = false;
				vme.is_readonly = false;
				vme.ready_for_validation = false;
				return false;
			}

			int logdata_ind;
			pos++;
	
			byte[] id = new byte[32];
			Array.Copy(b, pos, id, 0, 32);
			pos = pos + 32;
			vme.logid_b64str = Convert.ToBase64String(id);

			bool found_logpbk = false;
			// The table is read under the lock because build_logdata can replace it from another
			// call.
			lock (@global.logdata_lock)
			{
				found_logpbk = @global.map_logids.TryGetValue(vme.logid_b64str, out logdata_ind);
				if (found_logpbk)
				{
					vme.logpbk_b64str = @global.logdata[logdata_ind].key;
					vme.description = @global.logdata[logdata_ind].description;
					vme.is_retired = @global.logdata[logdata_ind].is_retired;
					vme.is_readonly = @global.logdata[logdata_ind].is_readonly;
					vme.start_inclusive = @global.logdata[logdata_ind].start_inclusive;
					vme.end_exclusive = @global.logdata[logdata_ind].end_exclusive;
				}
			}

			// An unknown id triggers a download only if none has succeeded yet or the last success
			// is over 24 hours old; otherwise the SCT is rejected at once.
			if (!found_logpbk)
			{
				bool try_logid_dload = false;
				if(@global.loglist_downloaded_dt == DateTime.MinValue)
				{
					try_logid_dload = true;
				}
				else if( (DateTime.Now - @global.loglist_downloaded_dt).TotalHours > 24)
				{
					try_logid_dload = true;
				}

				if (try_logid_dload)
				{
					string log_list_error;
					// With a proxy, no download is attempted and the SCT fails.
					if (use_proxy)
					{
						vme.error = "You are using proxy and therefore the official list is not fetched.";
						vme.is_retired = false;
						vme.is_readonly = false;
						vme.ready_for_validation = false;
						return false;
					}
					string loglist = downl_loglist(out log_list_error);
					if (loglist == "")
					{
						vme.error = "Could not download the official log list. Try again later. Error: " + log_list_error;
						vme.is_retired = false;
						vme.is_readonly = false;
						vme.ready_for_validation = false;
						return false;
					}
					List<log_data_1_st> mylgs;
					string s4;
					string error_str;
					// s4 is the downloaded list's timestamp and mylgs its entries; both are
					// returned even when the id is missing.
					if (!find_logkey_from_loglist(loglist, vme.logid_b64str, out s4, out mylgs, out error_str))
					{
						DateTime dt;
						if (error_str == "")
						{
							// Although the id is absent, a newer, error-free, non-empty list still
							// replaces the shared table so that later lookups use it.
							if ((mylgs != null) && (mylgs.Count > 0))
							{
								dt = DateTime.Parse(s4);
								if (dt > @global.cur_logdata_created)
								{
									lock (@global.logdata_lock)
									{
										build_logdata(mylgs, out @global.logdata);
										@global.cur_logdata_created = dt;
										serialize_logdata(
															@global.logdata,
															@global.cur_logdata_created,
															out byte[] serlog
															);
										// The serialized table is passed to
										// @global.sendnewlogdata2e while the lock is still held.
										@global.sendnewlogdata2e(serlog);
									}
								}
							}
						}
						if (error_str == "")
						{
							vme.error = "The reguired log id is not in the official log list.";
						}
						else
						{
							vme.error = error_str + ". Get newest release of Endcryptor.";
						}
						vme.is_retired = false;
						vme.is_readonly = false;
						vme.ready_for_validation = false;
						return false;
					}
					// The id is in the downloaded list. The shared table is replaced only when
					// that list is newer than the current one, and the id is then looked up in
					// whichever table is current. An older download that lists the id can
					// therefore still end in the not-found error.
					DateTime dt0 = DateTime.Parse(s4);
					lock (@global.logdata_lock)
					{
						if (dt0 > @global.cur_logdata_created)
						{
							build_logdata(
											mylgs,
											out @global.logdata);
							@global.cur_logdata_created = dt0;
							serialize_logdata(
												@global.logdata,
												@global.cur_logdata_created,
												out byte[] serlog);
							@global.sendnewlogdata2e(serlog);
						}
						if (@global.map_logids.TryGetValue(vme.logid_b64str, out logdata_ind))
						{
							vme.logpbk_b64str = @global.logdata[logdata_ind].key;
							vme.description = @global.logdata[logdata_ind].description;
							vme.is_retired = @global.logdata[logdata_ind].is_retired;
							vme.is_readonly = @global.logdata[logdata_ind].is_readonly;
							vme.start_inclusive = @global.logdata[logdata_ind].start_inclusive;
							vme.end_exclusive = @global.logdata[logdata_ind].end_exclusive;
						}
						else
						{
							vme.error = "The reguired log id is not in the official log list.";
							vme.is_retired = false;
							vme.is_readonly = false;
							vme.ready_for_validation = false;
							return false;
						}
					}
				}
				else
				{
					vme.error = "The reguired log id is not in the official log list.";
					vme.is_retired = false;
					vme.is_readonly = false;
					vme.ready_for_validation = false;
					return false;
				}
			}

			// The timestamp stays as raw bytes; do_verify_sct2 copies them into the signed data.
			vme.timestamp = new byte[8];
			Array.Copy(b, pos, vme.timestamp, 0, 8);
			pos = pos + 8;
			vme.ct_extensions =new  byte[2];
			Array.Copy(b, pos, vme.ct_extensions, 0, 2);
			pos = pos + 2;
			// Nonzero means the SCT carries extensions. do_verify_sct2 always signs an empty
			// extensions field, so such SCTs are refused here.
			if ( (vme.ct_extensions[0]!=0) || (vme.ct_extensions[1] != 0) )
			{
				vme.error = "Unknown CT extension. Please install newest version of EndCryptor.";
				vme.is_retired = false;
				vme.is_readonly = false;
				vme.ready_for_validation = false;
				return false;
			}
			vme.hashA = b[pos];
			pos++;
			vme.sigA = b[pos];
			pos++;
			int sig_len;
			// sig_len is read without moving pos, so the signature starts at pos + 2.
			sig_len = ((b[pos] << 8) | b[pos + 1]);
			// The TLS codes 4 (sha256) and 3 (ecdsa) are the only algorithm pair accepted.
			// RSA-signed SCTs fall through to the unsupported error.
			if ((vme.hashA == 0x04) && (vme.sigA == 0x03 ))
			{
				byte[] sig_ser = new byte[sig_len];
				Array.Copy(b, pos + 2, sig_ser, 0, sig_len);
				bool allok = false;

				// Converts the DER ECDSA signature to the 64-byte r||s form that
				// ECDsaCng.VerifyData takes.
				allok = get_r_s_ecdsa_p256(sig_ser, out vme.sig_rs);
				if (!allok)
				{
					vme.error = "SCT is not propely formatted.";
					vme.is_retired = false;
					vme.is_readonly = false;
					vme.ready_for_validation = false;
					return allok;
				}
				vme.error = "";
				vme.ready_for_validation = true;
				return allok;
			}
			vme.error = "SCT validation method is not supported.";
			vme.is_retired = false;
			vme.is_readonly = false;
			vme.ready_for_validation = false;
			return false;
		}

		/// <summary>
		/// Takes the [3] extensions TLV in b, finds the extension whose OID is remove_oid, and
		/// returns the extensions without it. The result is re-encoded as A3 wrapping a 30 SEQUENCE
		/// with fresh lengths, and sct_raw receives the removed extension's full TLV. It returns
		/// null if b is not shaped that way or no extension matches.
		/// </summary>
		private byte[] remove_sct(
										byte[] b,
										string remove_oid,
										out byte[] sct_raw)
		{ 
			int pos;
			int len_val, len_num;
			int sctdata_pos = -1;
			int sctdata_pos_end = -1;
			int sct_extval_pos = -1;
			sct_raw = null;
			bool found_sct = false;

			byte[] oid_der = CryptoConfig.EncodeOID(remove_oid);

			pos = 0;
			if (b[pos] != 0xA3)
			{
				return null;
			}
			pos++;
			get_length_info(b, pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			pos = pos + len_num;

			if (b[pos] != 0x30)
			{
				return null;
			}
			pos++;
			get_length_info(b, pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			pos = pos + len_num;
			// seq_pos marks the first extension, right after the A3 and SEQUENCE headers, which
			// are rebuilt at the end.
			int seq_pos = pos;
			do
			{
				int pos2;
				if (b[pos] != 0x30)
				{
					return null;
				}
				// For each extension, sctdata_pos is its tag, sctdata_pos_end is its last byte,
				// and sct_extval_pos + 1 is the tag of its OID.
				sctdata_pos = pos;
				get_length_info(b, pos + 1, out len_num, out len_val);
				if (len_num == -1)
				{
					return null;
				}
				sctdata_pos_end = pos + len_num + len_val;
				sct_extval_pos = pos + len_num;
				if (sctdata_pos_end >= b.Length)
				{
					return null;
				}
				if (b[sct_extval_pos + 1] != 0x06)
				{
					return null;
				}
				if (sct_extval_pos + 6 < b.Length)
				{
					// The bytes at sct_extval_pos + 1 to + 5 are matched against fixed values, and
					// the rest of the OID against oid_der from index 5. This relies on oid_der's
					// first five bytes equalling those fixed values, as EncodeOID produces for
					// both OIDs passed in this file.
					if ((
						(b[sct_extval_pos + 2] == 0x0a) &&
						(b[sct_extval_pos + 3] == 0x2b) &&
						(b[sct_extval_pos + 4] == 0x06) &&
						(b[sct_extval_pos + 5] == 0x01))
						)
					{
						bool oid_ok = true;
						pos2 = sct_extval_pos + 6;
						for (int i1 = 5; i1 < oid_der.Length; i1++)
						{

							if (oid_der[i1] != b[pos2])
							{
								oid_ok = false;
								break;
							}
							pos2++;
						}

						if (oid_ok)
						{
							found_sct = true;
							break;
						}
					}
				}
				// Steps past this extension: one tag byte, its length field and its content.
				pos++;
				pos = pos + len_num + len_val;

			} while (pos < b.Length);
			if ((sctdata_pos == -1) || (!found_sct))
			{
				return null;
			}
			int size;
			// Example: an extension starting at 4 whose last byte is at 122 gives size 119, and
			// the rest of b shifts left over it.
			size = sctdata_pos_end - sctdata_pos + 1;
			int restsize = b.Length - size;
			sct_raw = new byte[size];
			Array.Copy(b, sctdata_pos, sct_raw, 0, size);
			byte[] new_b = new byte[restsize];
			Array.Copy(b, 0, new_b, 0, sctdata_pos);
			int len = new_b.Length - sctdata_pos;
			if (len > 0)
			{
				Array.Copy(b, sctdata_pos_end + 1, new_b, sctdata_pos, len);
			}
			byte[] new_b2;
			// Keeps only the remaining extensions, dropping the old headers, whose lengths no
			// longer fit.
			new_b2 = new byte[restsize - seq_pos];
			Array.Copy(new_b, seq_pos, new_b2, 0, (restsize - seq_pos));
			new_b = add_length_prefix(0x30, new_b2);
			new_b2 = add_length_prefix(0xA3, new_b);
			return new_b2;
		}

		/// <summary>
		/// Returns the leaf's TBSCertificate with the SCT list extension removed and re-encoded,
		/// and hands that extension to sct_raw. It returns null if the certificate is not v3, the
		/// DER does not follow the expected order, or the extension is absent. is_precert selects
		/// which of the two OIDs is removed; get_verif_data passes false.
		/// </summary>
		private byte[] get_tbscertificate_without_SCT_extension2(
								X509Certificate2 cert2,
								bool is_precert,
								out byte[] sct_raw)
		{
			sct_raw = null;
			byte[] raw_data = cert2.GetRawCertData();
			int current_pos = 0;
			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			int len_num;
			int len_val;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num;

			// start_off is the first byte inside TBSCertificate, where the copied prefix begins.
			int start_off = current_pos;
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			int version = 1;
			if ((len_num == 1) && (len_val==3))
			{
				version = raw_data[current_pos + 3];
				version++;
			}

			if (version != 3)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x02)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;


			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			if (raw_data[current_pos] != 0x30)
			{
				return null;
			}
			current_pos++;
			get_length_info(raw_data, current_pos, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			current_pos = current_pos + len_num + len_val;

			// After SubjectPublicKeyInfo, up to two other fields are skipped until the [3]
			// extensions tag; a third field that is not [3] ends with null.
			byte tag = raw_data[current_pos];
			int n_skipped = 0;
			while (true)
			{
				if (tag == 0xA3)
				{
					break;
				}
				n_skipped++;
				if (n_skipped == 3)
				{
					return null;
				}
				current_pos++;
				get_length_info(raw_data, current_pos, out len_num, out len_val);
				if (len_num == -1)
				{
					return null;
				}
				current_pos = current_pos + len_num + len_val;
				tag = raw_data[current_pos];
			}
			if (tag == 0xA3)
			{
				int seq_num;
				int seq_val;
				// ext_end_pos is where [3] begins; everything before it is copied unchanged.
				int ext_end_pos = current_pos;
				current_pos++;

				get_length_info(raw_data, current_pos, out seq_num, out seq_val);
				if (seq_num == -1)
				{
					return null;
				}
				byte[] b = new byte[1 + seq_num + seq_val];
				Array.Copy(raw_data, current_pos-1, b, 0, b.Length);
				if (!is_precert)
				{
					b = remove_sct(b, "1.3.6.1.4.1.11129.2.4.2", out sct_raw);
				}
				else
				{
					b = remove_sct(b, "1.3.6.1.4.1.11129.2.4.3", out sct_raw);
				}
				if (b == null)
				{
					return null;
				}

				// The new TBS content is the original fields from start_off up to [3], then the
				// rebuilt extensions, wrapped in a fresh SEQUENCE header.
				int atsize = ext_end_pos - start_off;
				byte[] new_tbs = new byte[atsize + b.Length];

				int pos;
				pos = 0;
				Array.Copy(raw_data, start_off, new_tbs, pos, (atsize));
				pos = pos + atsize;
				b.CopyTo(new_tbs, pos);
				pos = pos + b.Length;
				return add_length_prefix(0x30, new_tbs);
			}
			return null;
		}

		/// <summary>
		/// Prefixes b with tag_prefix and its DER length: short form up to 127, then 0x81 to 0x83
		/// followed by one to three big-endian length bytes. Example: 300 bytes give tag, 0x82,
		/// 0x01, 0x2C. It returns null above 0xFFFFFF bytes.
		/// </summary>
		private byte[] add_length_prefix(byte tag_prefix, byte[] b)
		{
			byte[] new_b;
			int tlen = b.Length;
			if (tlen <= 0x7F)
			{
				new_b = new byte[b.Length + 2];
				new_b[0] = tag_prefix;
				new_b[1] = (byte)tlen;
				b.CopyTo(new_b, 2);
				return new_b;
			}
			if (tlen <= 0xff)
			{
				new_b = new byte[b.Length + 3];
				new_b[0] = tag_prefix;
				new_b[1] = 0x81;
				new_b[2] = (byte)tlen;
				b.CopyTo(new_b, 3);
				return new_b;
			}
			if (tlen <= 0xffff)
			{
				new_b = new byte[b.Length + 4];
				new_b[0] = tag_prefix;
				new_b[1] = 0x82;
				new_b[2] = (byte)(tlen >> 8);
				new_b[3] = (byte)tlen;
				b.CopyTo(new_b, 4);
				return new_b;
			}
			if (tlen <= 0xffffff)
			{
				new_b = new byte[b.Length + 5];
				new_b[0] = tag_prefix;
				new_b[1] = 0x83;
				new_b[2] = (byte)(tlen >> 16);
				new_b[3] = (byte)(tlen >> 8);
				new_b[4] = (byte)tlen;
				b.CopyTo(new_b, 5);
				return new_b;
			}
			return null;
		}

		/// <summary>
		/// Turns a DER SEQUENCE of two INTEGERs into rs, with r in bytes 0 to 31 and s in bytes 32
		/// to 63. Example: an r_len of 31 is copied to offset 1, and an r_len of 33 drops its first
		/// byte.
		/// </summary>
		private bool get_r_s_ecdsa_p256(
				byte[] b,
				out byte[] rs)
		{
			int r_len;
			int s_len;
			rs = new byte[64];
			int pos;
			pos = 0;
			if (b[pos] != 0x30)
			{
				return false;
			}
			pos++;
			get_length_info(b, pos, out int len_num, out int len_val);
			if (len_num == -1)
			{
				return false;
			}
			pos = pos + len_num;
			if (b[pos] != 0x02)
			{
				return false;
			}
			pos++;
			get_length_info(b, pos, out len_num, out r_len);
			// Each integer takes at most 32 bytes, or 33 with a leading sign-padding zero that is
			// skipped. A shorter integer, whose leading zero bytes DER drops, is left-padded with
			// zeros.
			if (len_num == -1)
			{
				return false;
			}
			pos = pos + len_num;
			if (r_len <= 32)
			{
				Array.Copy(b, pos, rs, 32 - r_len, r_len);
			}
			else if (r_len == 33)
			{
				Array.Copy(b, pos + 1, rs, 0, 32);
			}
			else
			{
				return false;
			}
			pos = pos + r_len;

			if (b[pos] != 0x02)
			{
				return false;
			}
			pos++;
			get_length_info(b, pos, out len_num, out s_len);
			if (len_num == -1)
			{
				return false;
			}
			pos = pos + len_num;
			if (s_len <= 32)
			{
				Array.Copy(b, pos, rs, 64 - s_len, s_len);
			}
			else if (s_len == 33)
			{
				Array.Copy(b, pos + 1, rs, 32, 32);
			}
			else
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Builds a CngKey from a base64 SubjectPublicKeyInfo holding an uncompressed P-256 point,
		/// or returns null; generate_logdata also uses it to filter logs. The DER must be exactly
		/// 91 bytes, with the BIT STRING content at offset 25. That offset comes from 2 outer
		/// header bytes, a 21-byte AlgorithmIdentifier skipped by length alone, and 2 BIT STRING
		/// header bytes. error_str is empty only on success.
		/// </summary>
		private CngKey import_p256_ecdsa_key(string s,
											out string error_str)
		{
			error_str = "P-256 format error";
			int len_val, len_num;
			byte[] der;
			try
			{
				der = Convert.FromBase64String(s);
			}
			catch (Exception)
			{
				return null;
			}
			if (der.Length != 91)
			{
				return null;
			}
			int off = 0;
			if (der[off] != 0x30)
			{
				return null;
			}
			off++;
			get_length_info(der, off, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			off = off + len_num;

			if (der[off] != 0x30)
			{
				return null;
			}
			off++;
			get_length_info(der, off, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			off = off + len_num + len_val;

			if (der[off] != 0x03)
			{
				return null;
			}
			off++;
			get_length_info(der, off, out len_num, out len_val);
			if (len_num == -1)
			{
				return null;
			}
			off = off + len_num;
			// At offset 25 there must be a zero unused-bits byte and 0x04, followed by the 64
			// bytes of X and Y.
			if ((off == 25) && (der[25] == 0) && (der[26] == 0x04))
			{
				// keyblob is the eight-byte header in hdr followed by the 64 key bytes, the layout
				// imported with CngKeyBlobFormat.EccPublicBlob.
				byte[] keyblob = new byte[8 + 32 + 32];
				byte[] hdr = {
					0x45,0x43,0x53,0x31,
					0x20,0x00,0x00,0x00
				};
				hdr.CopyTo(keyblob, 0);	
				Array.Copy(der, 27, keyblob, hdr.Length, 64);
				CngKey k = null;
				try
				{
					k = CngKey.Import(keyblob, CngKeyBlobFormat.EccPublicBlob);
				}
				catch (Exception ex)
				{
					error_str = ex.Message;
					k = null;
					return null;
				}
				if (k != null)
				{
					error_str = "";
				}
				return k;
			}
			return null;
		}


		/// <summary>
		/// Second phase, called with get_verif_data's outputs and the same leaf as cert. It builds
		/// the signed data once: version, signature type, timestamp, entry type, issuer_pbk_hash,
		/// the 3-byte length and bytes of tbs, and an empty extensions field. Each entry then
		/// writes only its own timestamp at offset 2 before its check. Results go back into the
		/// verifme array elements, and numok plus numnotok equals verifme.Length.
		/// </summary>
		public void do_verify_sct2(
			X509Certificate2 cert,
			tbv_st[] verifme,
			byte[] tbs,
			byte[] issuer_pbk_hash,
			out int numok,
			out int numnotok,
			out String[] errors)
		{

			// The extra 1000 bytes leave room for the fixed fields, 49 bytes with a 32-byte issuer
			// hash.
			byte[] tbi = new byte[tbs.Length + 1000];

			int lenx;
			CngKey k;
			string error_str;
			int pos;

			numok = 0;
			numnotok = 0;
			errors = new string[verifme.Length];
			pos = 0;
			// Bytes 0 and 1 are the zero version and signature type; bytes 2 to 9 receive each
			// SCT's timestamp later.
			tbi[pos] = 0x00;
			pos++;
			tbi[pos] = 0x00;
			pos++;

			tbi[pos] = 0x00;
			tbi[pos + 1] = 0x00;
			tbi[pos + 2] = 0x00;
			tbi[pos + 3] = 0x00;

			tbi[pos + 4] = 0x00;
			tbi[pos + 5] = 0x00;
			tbi[pos + 6] = 0x00;
			tbi[pos + 7] = 0x00;

			pos = pos + 8;
			tbi[pos] = 0x00;
			pos++;
			// 00 01 is the entry type for a precertificate entry, matching the TBS built without
			// the SCT extension.
			tbi[pos] = 0x01;
			pos++;
			issuer_pbk_hash.CopyTo(tbi, pos);
			pos = pos + issuer_pbk_hash.Length;

			int lenval = tbs.Length;
			// The tbs length is written as 3 bytes big-endian; 1200 bytes give 00 04 B0.
			tbi[pos] = (byte)(lenval >> 16);
			pos++;
			tbi[pos] = (byte)((lenval >> 8) & 0xFF);
			pos++;
			tbi[pos] = (byte)(lenval & 0xFF);
			pos++;
			tbs.CopyTo(tbi, pos);
			pos = pos + tbs.Length;

			// Empty extensions, as fill_tbv required of every accepted SCT.
			tbi[pos] = 0x00;
			pos++;
			tbi[pos] = 0x00;
			pos++;

			int loopi;
			// pos now marks the end of the signed data and stays fixed for every entry.
			lenx = verifme.Length;
			for (loopi = 0; loopi < lenx; loopi++)
			{
				errors[loopi] = "";
				if (!verifme[loopi].ready_for_validation)
				{
					// For entries fill_tbv rejected, the reason goes into errors and no signature
					// is checked.
					errors[loopi] = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\n" + verifme[loopi].error;
					verifme[loopi].is_valid = false;
					numnotok++;
				}
				else
				{
					verifme[loopi].timestamp.CopyTo(tbi, 2);

					{
						// The time tested is the certificate's NotAfter. For usable and qualified
						// logs it must fall in [start_inclusive, end_exclusive); for read-only
						// logs it must be before the read-only timestamp. A retired log fails
						// outright.
						if (!verifme[loopi].is_retired)
						{
							DateTime time_cert = cert.NotAfter;
							if (!verifme[loopi].is_readonly)
							{
								if ((time_cert < verifme[loopi].start_inclusive) || (time_cert >= verifme[loopi].end_exclusive))
								{
									verifme[loopi].error = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\nCertificate SCT time error";
									verifme[loopi].ready_for_validation = false;
								}
							}
							else
							{
								if (time_cert >= verifme[loopi].start_inclusive)
								{
									verifme[loopi].error = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\nCertificate SCT time error";
									verifme[loopi].ready_for_validation = false;
								}

							}
						}
						else
						{
							verifme[loopi].error = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\nCertificate SCT log is in retired state";
							verifme[loopi].ready_for_validation = false;
						}
					}
					if (!verifme[loopi].ready_for_validation)
					{
						errors[loopi] = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\n" + verifme[loopi].error;
						verifme[loopi].is_valid = false;
						numnotok++;
						continue;
					}

					// From here on, failures are reported through verifme[loopi].error, and
					// errors[loopi] stays empty.
					k = import_p256_ecdsa_key(verifme[loopi].logpbk_b64str, out error_str);
					if (k == null)
					{
						numnotok++;
						verifme[loopi].is_valid = false;
						verifme[loopi].error = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\n" + error_str;
						continue;
					}
					ECDsaCng ecdsacng;
					try
					{
						ecdsacng = new ECDsaCng(k);
					}
					catch( Exception ex)
					{
						ecdsacng = null;
						numnotok++;
						verifme[loopi].is_valid = false;
						verifme[loopi].error = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\nLog's public key was not accepted: " + ex.Message;
						continue;
					}
					// Verifies the first pos bytes of tbi against the 64-byte r||s signature,
					// hashing with ECDsaCng's HashAlgorithm, which is SHA-256 unless changed.
					bool is_sig_ok = ecdsacng.VerifyData(tbi, 0, pos, verifme[loopi].sig_rs);
					verifme[loopi].is_valid = is_sig_ok;
					if (is_sig_ok)
					{
						numok++;
					}
					else
					{
						verifme[loopi].error = "Log id:\r\n" + verifme[loopi].logid_b64str + "\r\n" + sendrec.strings.ct_sig_failed;
						numnotok++;
					}

				}
			}
		}
	}
}
