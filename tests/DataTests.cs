/*
 * Checks the saved-data layer reached through the Main singleton. Records are built from the game
 * data by key. Each field change is written to PlayerPrefs under the record's key prefix and the
 * field name. A new Main reads saved values over the file's defaults, and single fields or whole
 * records can be reset. It also round-trips text through GDECrypto against a local AES encryptor,
 * and counts entries in the generated resource folder tree.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using GameDataEditor;
using UnityEngine;
using Xunit;

/// <summary>
/// The data layer: the saved records, the game data by key, decryption, the resource index.
/// </summary>
public class DataTests : EngineTest
{
    /// <summary>
    /// Salt and IV are shared by Encrypt and Crypto so both sides use identical inputs; the IV is
    /// 16 bytes, the one block size AES-CBC accepts.
    /// </summary>
    static readonly byte[] Salt = Encoding.UTF8.GetBytes("gde-salt-0123456");
    static readonly byte[] IV = Encoding.UTF8.GetBytes("0123456789abcdef");

    // The other side of GDECrypto: AES-CBC (PKCS7) with a PBKDF2 key (SHA1, 1000 rounds, 256 bits).
    static byte[] Encrypt(string text, string pass)
    {
        // A pass that differs from the decrypting side's gives a different 32-byte key, which the
        // wrong-pass test depends on.
        byte[] key = Rfc2898DeriveBytes.Pbkdf2(pass, Salt, 1000, HashAlgorithmName.SHA1, 32);
        using (Aes aes = Aes.Create())
        {
            aes.Key = key;
            // PKCS7 always pads, so the ciphertext is a whole number of 16-byte blocks, with a
            // full extra block when the text is already a multiple of 16.
            return aes.EncryptCbc(Encoding.UTF8.GetBytes(text), IV, PaddingMode.PKCS7);
        }
    }

    static GDECrypto Crypto(string pass)
    {
        // Only the pass varies between uses; salt and IV always match Encrypt's.
        return new GDECrypto { Pass = pass, Salt = Salt, IV = IV };
    }

    [Fact]
    public void PlayerRecord_IsTheUserItem_SavesChanges_ReloadsThem_AndResets()
    {
        // The engine reset cleared every saved pref, so 1000 and car1 are the data file's
        // defaults.
        GDEUserDataData user = Main.Sington().GetUserData();
        Assert.Equal(1000, user.money);
        Assert.Equal("car1", user.nowcar);

        user.money = 1500;
        user.nowcar = "car2";
        user.gameOil = 40f;
        // Setters save at once: money is already stored under player_money with no separate save
        // call.
        Assert.Equal(1500, PlayerPrefs.GetInt("player_money", 0));

        // A new Main reads the record again: saved values over the file's defaults.
        Object.Destroy(Main.Sington().gameObject);
        // After the Main object is destroyed and a frame has run, the next Sington call gives a
        // new Main whose record is a different object read back from the prefs.
        Engine.Step();
        GDEUserDataData reloaded = Main.Sington().GetUserData();
        Assert.NotSame(user, reloaded);
        Assert.Equal(1500, reloaded.money);
        Assert.Equal("car2", reloaded.nowcar);
        Assert.Equal(40f, reloaded.gameOil);
        // nowScene was never assigned, so it still comes from the file default.
        Assert.Equal("Level1", reloaded.nowScene);

        // Resetting one field restores its default and deletes only its key; nowcar keeps its
        // saved car2.
        reloaded.Reset_money();
        Assert.Equal(1000, reloaded.money);
        Assert.False(PlayerPrefs.HasKey("player_money"));
        Assert.Equal("car2", reloaded.nowcar);

        // ResetAll does this for every field, so defaults return and keys such as player_nowcar
        // are gone.
        reloaded.ResetAll();
        Assert.Equal("car1", reloaded.nowcar);
        Assert.Equal(100f, reloaded.gameOil);
        Assert.False(PlayerPrefs.HasKey("player_nowcar"));
    }

    [Fact]
    public void AssetRecord_SavesColourAndAssetsByPath_ReloadsThem_AndResets()
    {
        GameObject halfpipe = new GameObject("halfpipe");
        // Asset fields resolve by Resources path, so each asset must be registered before the
        // record is read.
        Resources.Register("custom prefabs/halfpipe", halfpipe);
        Texture2D paint = new Texture2D(4, 4);
        Resources.Register("CarTex/bus1_1", paint);
        Material body = new Material();
        Resources.Register("CarTex/Materials/bus03_04", body);
        AudioClip horn = new AudioClip();
        Resources.Register("Sounds/horn", horn);

        GDE豆腐干Data data;
        // Every asset-field default here resolves to the registered object, and the one field with
        // no default asset stays null.
        Main.Sington().GetGameDate().TryGetCustom<string, object, GDE豆腐干Data>("doufugan", out data);
        Assert.Equal(2, data.fuck2);
        Assert.Equal(0.5f, data.a1);
        Assert.Equal(Color.green, data.a2);
        Assert.Same(halfpipe, data.a3);
        Assert.Same(paint, data.a4);
        Assert.Same(body, data.a5);
        Assert.Null(data.a6);

        data.fuck = 7;
        data.a1 = 0.25f;
        data.a2 = Color.red;
        data.a3 = null;
        data.a6 = horn;
        // An asset field saves the asset's Resources path, not the object, so reloading needs the
        // same path still registered.
        Assert.Equal("Sounds/horn", PlayerPrefs.GetString("doufugan_a6", null));

        GDE豆腐干Data reloaded;
        // A second lookup rebuilds the record from saved prefs. A float, a colour and an asset all
        // survive, and an asset set to null stays null instead of falling back to its default.
        Main.Sington().GetGameDate().TryGetCustom<string, object, GDE豆腐干Data>("doufugan", out reloaded);
        Assert.Equal(7, reloaded.fuck);
        Assert.Equal(0.25f, reloaded.a1);
        Assert.Equal(Color.red, reloaded.a2);
        Assert.Null(reloaded.a3);
        Assert.Same(paint, reloaded.a4);
        Assert.Same(horn, reloaded.a6);

        reloaded.Reset_a2();
        Assert.Equal(Color.green, reloaded.a2);
        // ResetAll brings back the asset that was nulled and clears the one that was added.
        reloaded.ResetAll();
        Assert.Equal(1, reloaded.fuck);
        Assert.Same(halfpipe, reloaded.a3);
        Assert.Null(reloaded.a6);
    }

    [Fact]
    public void GameData_BuildsCarsByKey_AndGivesEachLevelsRecord()
    {
        // GetGameDate returns the whole key-to-object dictionary; car records nest paint and wheel
        // records reached through fields.
        Dictionary<string, object> game = Main.Sington().GetGameDate();
        GDECarData car;
        Assert.True(game.TryGetCustom<string, object, GDECarData>("car1", out car));
        Assert.Equal("bus1_1", car.nowpaint.resouce);
        Assert.Equal(new Color(0f, 0f, 1f, 1f), car.tempwheel.wheelcolor);
        Assert.Equal(30f, car.handl);
        Assert.Equal(1, car.nowLevel);

        // A missing key returns false and leaves the out value null, not a default-filled record.
        Assert.False(game.TryGetCustom<string, object, GDECarData>("car9", out car));
        Assert.Null(car);

        // The argument is the level number; an absent level returns null rather than throwing.
        GDELevelDataData level = Main.Sington().GetNowLevelData(2);
        Assert.Equal(2, level.weather);
        Assert.Equal("Keep the wipers on in the rain", level.mission2);
        Assert.Null(Main.Sington().GetNowLevelData(99));
    }

    [Fact]
    public void Decrypt_GivesBackShortAndLongTexts()
    {
        // A short text padded to a single block covers the one-block path.
        Assert.Equal("{\"player\":{}}", Crypto("gde-pass").Decrypt(Encrypt("{\"player\":{}}", "gde-pass")));

        // The real data file, over 1000 characters, spans many blocks, so CBC chaining across
        // blocks is exercised.
        string dataFile = ((TextAsset)Resources.Load("gde_data")).text;
        Assert.True(dataFile.Length > 1000);
        Assert.Equal(dataFile, Crypto("gde-pass").Decrypt(Encrypt(dataFile, "gde-pass")));
    }

    [Fact]
    public void Resources_ListFoldersRecursivelyByType_AndPropertiesNameTheirEntry()
    {
        // The folder's own entries come first, then each sub-folder's in turn: 8 + 15 + 2 + 2 + 2
        // = 29. Index 8 is therefore the first roads entry, and index 28, the last, belongs to
        // crossings.
        IList<TypeSafe.IResource> all = SRResources.Materials.GetContentsRecursive();
        Assert.Equal(8 + 15 + 2 + 2 + 2, all.Count);
        Assert.Equal("InvisibleFace", all[0].Name);
        Assert.Equal("Materials/roads/" + SRResources.Materials.roads.GetContents()[0].Name, all[8].Path);
        Assert.Same(SRResources.Materials.crossings.crossing_material, all[28]);
        // The typed overload filters by type and does not descend, so only the 8 own materials
        // count.
        Assert.Equal(8, SRResources.Materials.GetContents<Material>().Count);

        Assert.Equal(10, SRResources.custom_prefabs.GetContents<GameObject>().Count);
        // Asking for a type a folder does not hold gives an empty list, not null.
        Assert.Empty(SRResources.custom_prefabs.GetContents<Material>());
        Assert.Equal("custom prefabs/halfpipe", SRResources.custom_prefabs.halfpipe.Path);

        // UnloadAll drops the folder's own loaded entries, not its sub-folders'.
        Material collider = new Material();
        // Registering lets Load return that object; IsLoaded then reports whether the property
        // holds it.
        Resources.Register("Materials/Collider", collider);
        Resources.Register("Materials/crossings/crossing material", new Material());
        Assert.Same(collider, SRResources.Materials.Collider.Load());
        SRResources.Materials.crossings.crossing_material.Load();
        SRResources.Materials.UnloadAll();
        Assert.False(SRResources.Materials.Collider.IsLoaded);
        Assert.True(SRResources.Materials.crossings.crossing_material.IsLoaded);
        SRResources.Materials.crossings.UnloadAll();
        Assert.False(SRResources.Materials.crossings.crossing_material.IsLoaded);
    }

    [Fact]
    public void Records_SaveOnlyChangedFields_AndResetOneFieldAlone()
    {
        GDEUserDataData user = Main.Sington().GetUserData();
        // Assigning values equal to the current ones writes nothing, so neither key appears.
        user.money = 1000;
        user.nowScene = "Level1";
        Assert.False(PlayerPrefs.HasKey("player_money"));
        Assert.False(PlayerPrefs.HasKey("player_nowScene"));

        user.nowlevel = 3;
        user.ppAddTime = 10f;
        // Resetting nowlevel removes only its own key; ppAddTime, changed in the same record,
        // stays saved at 10.
        user.Reset_nowlevel();
        Assert.Equal(1, user.nowlevel);
        Assert.Equal(10f, PlayerPrefs.GetFloat("player_ppAddTime", 0f));
    }

    [Fact]
    public void Decrypt_WrongBytesOrWrongPass_GiveEmptyText_AndLogTheException()
    {
        List<string> logged = new List<string>();
        // Only exception-type messages are collected, so the count equals the number of failures
        // Decrypt logged.
        Application.LogCallback log = (text, stack, type) => { if (type == LogType.Exception) logged.Add(text); };
        Application.logMessageReceived += log;
        try
        {
            byte[] cipher = Encrypt("the player's record", "gde-pass");
            // Five bytes are not a whole AES block, so decryption fails. Decrypt catches this,
            // logs one exception and returns instead of throwing.
            Assert.Equal("", Crypto("gde-pass").Decrypt(new byte[] { 1, 2, 3, 4, 5 }));
            Assert.Single(logged);
            // Another pass derives another key, so decryption fails and a second exception is
            // logged.
            Assert.Equal("", Crypto("other-pass").Decrypt(cipher));
            Assert.Equal(2, logged.Count);
        }
        finally
        {
            // Removing the handler in finally keeps a failed assertion from leaving it attached
            // for later tests.
            Application.logMessageReceived -= log;
        }
    }

    [Fact]
    public void Resources_TypedRecursiveListOfMixedFolder_AndTheEmptyLoadBar()
    {
        // The typed recursive list searches sub-folders: CarTex has no materials of its own, only
        // the one in CarTex/Materials.
        List<TypeSafe.Resource<Material>> materials = SRResources.CarTex.GetContentsRecursive<Material>();
        Assert.Single(materials);
        Assert.Same(SRResources.CarTex.Materials.bus03_04, materials[0]);
        Assert.Empty(SRResources.CarTex.GetContents<Material>());
        Assert.Equal(45, SRResources.CarTex.GetContents<Texture2D>().Count);
        // 45 own textures plus the one sub-folder material make the 46 untyped recursive entries.
        Assert.Equal(46, SRResources.CarTex.GetContentsRecursive().Count);
        // LoadBar has no prefabs anywhere below it, giving an empty list.
        Assert.Empty(SRResources.LoadBar.GetContentsRecursive<GameObject>());
    }
}
