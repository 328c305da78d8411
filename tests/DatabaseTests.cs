/*
 * Checks EZDatabase as driven from Lua: each test gets its own temporary directory as
 * persistentDataPath and a fresh LuaEnv holding a global db, runs a chunk, and compares its
 * multiple return values against one expected array. Lua integers arrive as long and fractional
 * numbers as double, and Dispose closes the Lua state before deleting the directory.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;
using Xunit;

public class DatabaseTests : IDisposable
{
    /// <summary>
    /// The Guid in "N" form gives each test instance a distinct folder, so saved files from one
    /// test never leak into another.
    /// </summary>
    private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ezdb-" + Guid.NewGuid().ToString("N"));
    private readonly LuaEnv m_Lua = new LuaEnv();

    public DatabaseTests()
    {
        // Set before the constructor runs, because the database's paths are built from it:
        // PersistsAcrossInstances expects MainDirPath to be m_Dir/EZDatabase.
        Application.persistentDataPath = m_Dir;
        m_Lua.DoString("db = CS.WelneNex.EZDatabase()");
    }

    public void Dispose()
    {
        m_Lua.Dispose();
        Directory.Delete(m_Dir, true);
    }

    private object[] Run(string chunk) { return m_Lua.DoString(chunk); }

    [Fact]
    public void KeepsAndReadsData()
    {
        object[] r = Run(@"
            return db:Set('gold', 10), db:Add('gold', 99), db:Get('gold'), db:Add('name', 'ann'), db:Get('missing', 'none'),
                db:Set('hp', 0.5, 'player'), db:Get('hp', nil, 'player'), db:Get('gold', nil, 'player'),
                db:IsExist('gold'), db:IsExist('hp'), db:IsEmpty('player'), db:Del('hp', 'player'), db:Del('hp', 'player'),
                db:IsEmpty('player'), db:Get('missing')");
        // Traced: Set on a new key gives true, Add on the existing 'gold' gives false and keeps
        // 10, Get with a missing key returns the given default 'none', 'gold' is null in set
        // 'player' because sets are separate, and the second Del of 'hp' gives false once the
        // first has removed it.
        Assert.Equal(new object[] { true, false, 10L, true, "none", true, 0.5, null, true, false, false, true, false, true, null }, r);
    }

    [Fact]
    public void PersistsAcrossInstances()
    {
        Run(@"
            db:Set('gold', 10)
            db:Set('flag', true, 'player')
            db:Set('level', 3, 'world')
            db:SaveData()
            db:Set('level', 4, 'world')
            saved = db:SaveData('world')");
        // The second instance reads only what was saved: 'level' is 4 because SaveData('world')
        // ran after the change, and SaveData on the never-used set 'nowhere' returns false.
        object[] r = Run(@"
            local again = CS.WelneNex.EZDatabase()
            return saved, again:Get('gold'), again:Get('flag', nil, 'player'), again:Get('level', nil, 'world'), again:SaveData('nowhere'),
                again.MainDirPath, again.IndexFilePath, again.CacheFilePath");
        string main = Path.Combine(m_Dir, "EZDatabase");
        Assert.Equal(new object[] { true, 10L, true, 4L, false, main, Path.Combine(main, "index.json"), Path.Combine(main, "cache.json") }, r);
    }

    [Fact]
    public void ExportsAndImportsSets()
    {
        object[] r = Run(@"
            db:Set('a', 1, 'p')
            db:Set('b', 'x', 'p')
            local text = db:GetDataString('p')
            local b64 = db:GetDataBase64String('p')
            db:LoadDataFromString(text, 'copy')
            db:LoadDataFromBase64String(b64, 'copy64')
            local enc = CS.WelneNex.EZDatabase.ToBase64String('héllo')
            return text, CS.WelneNex.EZDatabase.FromBase64String(b64), db:Get('b', nil, 'copy'), db:Get('a', nil, 'copy64'),
                enc, CS.WelneNex.EZDatabase.FromBase64String(enc), db:LoadData('copy').data:get_Item('a')");
        // The exported text and the base64 form decode to the same JSON, and the non-ASCII 'héllo'
        // round-trips through ToBase64String and FromBase64String.
        Assert.Equal(new object[] { "{\"a\":1,\"b\":\"x\"}", "{\"a\":1,\"b\":\"x\"}", "x", 1L, "aMOpbGxv", "héllo", 1L }, r);
    }

    [Fact]
    public void TypedReads()
    {
        // 9007199254740993 is 2^53 + 1, which a double cannot hold, so getting it back exactly
        // shows integers are kept as 64-bit values; GetDouble('i') shows an integer read as 7.0.
        object[] r = Run(@"
            db:Set('i', 7, 'p') db:Set('l', 9007199254740993, 'p') db:Set('f', 0.25, 'p') db:Set('s', 'text', 'p') db:Set('b', true, 'p')
            return db:GetInt('i', 'p', 0), db:GetLong('l', 'p', 0), db:GetSingle('f', 'p', 0), db:GetDouble('i', 'p', 0),
                db:GetString('s', 'p', ''), db:GetBool('b', 'p', false),
                db:GetInt('none', 'p', 5), db:GetString('none', 'p', 'dflt'), db:GetBool('none', 'p', true), db:GetDouble('none', 'p', 1.5)");
        Assert.Equal(new object[] { 7L, 9007199254740993L, 0.25, 7.0, "text", true, 5L, "dflt", true, 1.5 }, r);
    }

    [Fact]
    public void CacheBoundSavesSetsPushedOut()
    {
        // With cacheSize 1, setting 'second' and then the default set pushes earlier sets out of
        // the cache, yet a new instance still reads all three after SaveData.
        object[] r = Run(@"
            db.cacheSize = 1
            db:Set('x', 1, 'first')
            db:Set('y', 2, 'second')
            db:Set('z', 3)
            db:SaveData()
            local again = CS.WelneNex.EZDatabase()
            return db.cacheSize, again:Get('x', nil, 'first'), again:Get('y', nil, 'second'), again:Get('z')");
        Assert.Equal(new object[] { 1L, 1L, 2L, 3L }, r);
    }

    [Fact]
    public void WrongTypedValueUnknownPathAndMalformedString()
    {
        // GetInt on a string value falls back to 42, and the malformed text raises a Lua error
        // while leaving the existing 'p' set untouched.
        object[] r = Run(@"
            db:Set('name', 'ann', 'p')
            local ok, err = pcall(function() db:LoadDataFromString('{not json', 'p') end)
            return db:GetInt('name', 'p', 42), db:LoadData('unknown'), db:IsEmpty('unknown'), db:GetDataString('unknown'),
                ok, db:Get('name', nil, 'p')");
        Assert.Equal(new object[] { 42L, null, true, null, false, "ann" }, r);
    }
}
