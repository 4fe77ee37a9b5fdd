using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using sct_handling;
using sendrec;
using Xunit;

public class CtTests
{
    static readonly string data_dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
    static readonly string[] log_keys = File.ReadAllLines(Path.Combine(data_dir, "logs.txt"));
    static readonly string[] log_ids = log_keys.Select(k => Convert.ToBase64String(new SHA256Managed().ComputeHash(Convert.FromBase64String(k)))).ToArray();

    static X509Certificate2[] chain(string file)
    {
        return File.ReadAllText(Path.Combine(data_dir, file))
            .Split(new[] { "-----END CERTIFICATE-----" }, StringSplitOptions.RemoveEmptyEntries)
            .Where(p => p.Contains("BEGIN"))
            .Select(p => new X509Certificate2(Convert.FromBase64String(p.Replace("-----BEGIN CERTIFICATE-----", ""))))
            .ToArray();
    }

    // the log list of the program, with the test logs added; the leaf's NotAfter is 2027-03-01
    static void init_logs()
    {
        lock (global.logdata_lock)
        {
            global.init_logdata();
            for (int i = 0; i < log_keys.Length; i++)
            {
                global.log_data_st log = new global.log_data_st();
                log.description = "test log " + i;
                log.log_id = log_ids[i];
                log.key = log_keys[i];
                log.start_inclusive = DateTime.Parse("2027-01-01T00:00:00Z");
                log.end_exclusive = DateTime.Parse("2027-07-01T00:00:00Z");
                global.map_logids.Add(log.log_id, global.logdata.Count);
                global.logdata.Add(log);
            }
        }
        global.loglist_downloaded_dt = DateTime.MinValue;
    }

    static void set_log(int i, Func<global.log_data_st, global.log_data_st> change)
    {
        int ind = global.map_logids[log_ids[i]];
        global.logdata[ind] = change(global.logdata[ind]);
    }

    static handle.tbv_st[] check(bool use_proxy, out int numok, out int numnotok, Func<byte[], byte[]> change_tbs = null)
    {
        X509Certificate2[] certs = chain("chain.pem");
        handle h = new handle();
        handle.tbv_st[] verif_me;
        byte[] tbs, issuer_pbk_hash;
        string[] errors;
        h.get_verif_data(certs, use_proxy, out verif_me, out tbs, out issuer_pbk_hash);
        if (change_tbs != null)
        {
            tbs = change_tbs(tbs);
        }
        h.do_verify_sct2(certs[0], verif_me, tbs, issuer_pbk_hash, out numok, out numnotok, out errors);
        return verif_me;
    }

    // the second SCT's signature has an r that DER encodes in fewer than 32 bytes
    [Fact]
    public void embedded_scts_of_known_logs_verify()
    {
        init_logs();
        int numok, numnotok;
        handle.tbv_st[] res = check(false, out numok, out numnotok);
        Assert.Equal(2, res.Length);
        Assert.Equal(2, numok);
        Assert.Equal(0, numnotok);
        Assert.All(res, r => Assert.True(r.is_valid));
    }

    [Fact]
    public void log_state_and_window_rules()
    {
        var cases = new (string error, Func<global.log_data_st, global.log_data_st> change)[] {
            ("retired state", l => { l.is_retired = true; return l; }),
            ("SCT time error", l => { l.is_readonly = true; l.start_inclusive = DateTime.Parse("2027-02-01T00:00:00Z"); return l; }),
            ("SCT time error", l => { l.end_exclusive = DateTime.Parse("2027-03-01T00:00:00Z"); return l; }),
            ("SCT time error", l => { l.start_inclusive = DateTime.Parse("2027-03-01T00:00:01Z"); return l; }),
        };
        foreach (var c in cases)
        {
            init_logs();
            set_log(0, c.change);
            int numok, numnotok;
            handle.tbv_st[] res = check(false, out numok, out numnotok);
            Assert.Equal(1, numok);
            Assert.Equal(1, numnotok);
            Assert.False(res[0].is_valid);
            Assert.EndsWith(c.error, res[0].error);
            Assert.True(res[1].is_valid);
        }
        // a read-only log still takes certificates that expire before it became read-only
        init_logs();
        set_log(0, l => { l.is_readonly = true; l.start_inclusive = DateTime.Parse("2027-06-01T00:00:00Z"); return l; });
        int ok, notok;
        check(false, out ok, out notok);
        Assert.Equal(2, ok);
        // a window that starts two hours before NotAfter takes the certificate
        init_logs();
        set_log(0, l => { l.start_inclusive = DateTime.Parse("2027-02-28T22:00:00Z"); return l; });
        check(false, out ok, out notok);
        Assert.Equal(2, ok);
    }

    [Fact]
    public void signature_over_other_bytes_fails()
    {
        init_logs();
        int numok, numnotok;
        handle.tbv_st[] res = check(false, out numok, out numnotok, tbs => { tbs[tbs.Length - 1] ^= 1; return tbs; });
        Assert.Equal(0, numok);
        Assert.Equal(2, numnotok);
        Assert.All(res, r => Assert.EndsWith(strings.ct_sig_failed, r.error));
    }

    [Fact]
    public void unknown_log_ids_are_not_fetched_through_a_proxy_or_again_soon()
    {
        lock (global.logdata_lock)
        {
            global.init_logdata();
        }
        int numok, numnotok;
        global.loglist_downloaded_dt = DateTime.MinValue;
        handle.tbv_st[] res = check(true, out numok, out numnotok);
        Assert.Equal(2, numnotok);
        Assert.All(res, r => Assert.EndsWith("You are using proxy and therefore the official list is not fetched.", r.error));

        global.loglist_downloaded_dt = DateTime.Now.AddHours(-1);
        res = check(false, out numok, out numnotok);
        Assert.Equal(2, numnotok);
        Assert.All(res, r => Assert.EndsWith("The reguired log id is not in the official log list.", r.error));
        Assert.Equal(log_ids[0], res[0].logid_b64str);
    }

    [Fact]
    public void leaf_without_scts_gives_no_verification_data()
    {
        init_logs();
        handle.tbv_st[] verif_me;
        byte[] tbs, issuer_pbk_hash;
        new handle().get_verif_data(chain("nosct.pem"), false, out verif_me, out tbs, out issuer_pbk_hash);
        Assert.Null(verif_me);
        Assert.Null(tbs);
        Assert.Null(issuer_pbk_hash);
    }

    [Fact]
    public void blob_for_the_client_is_nonce_header_payload_and_tag()
    {
        byte[] enc_key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
        byte[] mac_key = Enumerable.Range(100, 32).Select(i => (byte)i).ToArray();
        byte[] msg = Enumerable.Range(0, 100).Select(i => (byte)(i * 7)).ToArray();
        global.enm_send_nonce = 0x01020304;
        byte[] res;
        global.enc_blob_chacha(ref enc_key, ref mac_key, ref msg, msg.Length, out res);

        Assert.Equal(8 + 100 + 32, res.Length);
        Assert.Equal(new byte[] { 5, 3, 2, 1, 0, 0, 0, 0 }, res.Take(8).ToArray());
        Assert.NotEqual(msg, res.Skip(8).Take(100).ToArray());
        Assert.Equal(new HMACSHA256(mac_key).ComputeHash(res, 0, 108), res.Skip(108).ToArray());

        int n, unused;
        global.dopr25519(110, enc_key, 32, out n, 100, res, res.Length, out unused);
        Assert.Equal(100, n);
        Assert.Equal(msg, res.Skip(8).Take(100).ToArray());

        byte[] next;
        global.enc_blob_chacha(ref enc_key, ref mac_key, ref msg, msg.Length, out next);
        Assert.Equal(6, next[0]);
        Assert.NotEqual(res.Skip(8).Take(100).ToArray(), next.Skip(8).Take(100).ToArray());
    }

    [Fact]
    public void memory_protection_round_trips_and_rejects_empty_buffers()
    {
        byte[] secret = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray();
        byte[] buf = (byte[])secret.Clone();
        global.EncryptInMemoryData(buf, MemoryProtectionScope.SameProcess);
        Assert.NotEqual(secret, buf);
        global.DecryptInMemoryData(buf, MemoryProtectionScope.SameProcess);
        Assert.Equal(secret, buf);

        Assert.Throws<ArgumentNullException>(() => global.EncryptInMemoryData(null, MemoryProtectionScope.SameProcess));
        Assert.Throws<ArgumentException>(() => global.DecryptInMemoryData(new byte[0], MemoryProtectionScope.SameProcess));
    }

    [Fact]
    public void log_list_signer_key_imports_and_rejects_a_foreign_signature()
    {
        const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        handle h = new handle();
        string pem = (string)typeof(handle).GetField("google_log_signer_pbk", any).GetValue(null);
        object[] args = { pem, null };
        Assert.True((bool)typeof(handle).GetMethod("get_pbk_blob_from_pem", any).Invoke(h, args));
        RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
        csp.ImportCspBlob((byte[])args[1]);
        Assert.Equal(4096, csp.KeySize);

        byte[] list = System.Text.Encoding.ASCII.GetBytes("{\"version\":\"1\"}");
        byte[] sig = Enumerable.Range(0, 512).Select(i => (byte)i).ToArray();
        Assert.False((bool)typeof(handle).GetMethod("verify_loglist", any).Invoke(h, new object[] { list, sig }));
    }
}
