/*
 * Copies a set of packed asset files out to their save paths on worker threads, decompressing some
 * with 7-Zip, and reports overall progress; it also tests bit flags on resource records.
 * CopyStreamingAssetsFiles splits the files into size-balanced groups and builds one
 * CopyStreamingAssetsThread per group, and each of those starts its own copy thread in its
 * constructor. It then starts a status thread running UpdateProgress, which polls the shared
 * static worker list every 100 ms until every worker reports finished, then calls the finish
 * callback. Callbacks, parameters and the worker list are static, so a second call replaces the
 * first call's state. Each method first checks a static xLua hotfix delegate and, if one is set,
 * hands the call to it and returns.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System;
using UnityEngine;
using XLua;
using Common;

public class CopyStreamingAssets
{
    public CopyStreamingAssets()
    {
        if (null != _c__Hotfix0_ctor)
        {
            __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    /// <summary>
    /// The worker cap is processorCount - 1 but never below 4: 2 cores gives 4, and 8 cores gives
    /// 7.
    /// </summary>
    static int mMaxCopyThread = SystemInfo.processorCount - 1 < 4 ? 4 : SystemInfo.processorCount - 1;
    static List<CopyStreamingAssetsThread> mCopyingThreads = new List<CopyStreamingAssetsThread>();
    private static Common.ParamCallBack mOnFinish;
    private static Common.ParamCallBack mOnProgress;
    private static object[] mTempParam;

	/// <summary>
	/// onFinish receives tempParams, and onProgress receives (fraction, total size, tempParams).
	/// For an empty array onFinish runs at once on the caller's thread; otherwise both callbacks
	/// run on the status thread.
	/// </summary>
	public static void CopyStreamingAssetsFiles(CopyStreamingAssetFile[] files, Common.ParamCallBack onFinish , Common.ParamCallBack onProgress = null, params object[] tempParams)
    {
        if (null != __Hotfix0_CopyStreamingAssetsFiles)
        {
            __Hotfix0_CopyStreamingAssetsFiles(files, onFinish, onProgress, tempParams);
            return;
        }
        mOnFinish = onFinish;
        mOnProgress = onProgress;
        mTempParam = tempParams;

        if (files.Length == 0)
        {
            mOnFinish(mTempParam);
            return;
        }
        // There are never more groups than files, so no group is left empty.
        int numOfThreads = mMaxCopyThread > files.Length ? files.Length : mMaxCopyThread;
        List<List<CopyStreamingAssetFile>> fileGroupes = new List<List<CopyStreamingAssetFile>>();
        List<int> groupeSize = new List<int>();
        for (int i = 0; i < numOfThreads; i++)
        {
            fileGroupes.Add(new List<CopyStreamingAssetFile>());
            groupeSize.Add(0);
        }
        // Greedy balancing sends each file, in input order, to the group with the smallest running
        // size, with ties going to the lowest index. For sizes 5, 3, 2 over two groups: 5 goes to
        // group 0, 3 to group 1, and 2 to group 1 because 3 < 5, giving totals of 5 and 5.
        for (int i = 0; i < files.Length; i++)
        {
            int minSize = Int32.MaxValue;
            int minGroupIndex = 0;
            for (int j = 0; j < numOfThreads; j++)
            {
                if (groupeSize[j] < minSize)
                {
                    minGroupIndex = j;
                    minSize = groupeSize[j];
                }
            }
            groupeSize[minGroupIndex] += files[i].size;
            fileGroupes[minGroupIndex].Add(files[i]);
        }

        //start threads
        mCopyingThreads.Clear();
        for (int i = 0; i < numOfThreads; ++i)
        {
            // Building the worker starts its copy thread immediately, so copying is already under
            // way before the status thread starts.
            CopyStreamingAssetsThread thread = new CopyStreamingAssetsThread(fileGroupes[i].ToArray());
            thread.threadid = i;
            mCopyingThreads.Add(thread);
        }
        Thread statusThread = new Thread(new ThreadStart(UpdateProgress));
        statusThread.Start();
    }

    private static void UpdateProgress()
    {
        if(null != __Hotfix0_UpdateProgress)
        {
            __Hotfix0_UpdateProgress();
            return;
        }

        // The finished flag is computed in the same pass that sums the counters, so one last
        // progress report with the completed totals is sent before onFinish.
        bool finishi = false;
        while (!finishi)
        {
            bool b = true;
            int totalSize = 0;
            int curSize = 0;
            for (int i = 0; i < mCopyingThreads.Count; i++)
            {
                totalSize += mCopyingThreads[i].mTotalSize;
                curSize += mCopyingThreads[i].mCurSize;
                if (!mCopyingThreads[i].mFinishi)
                    b = false;
            }

            // Progress is bytes done over bytes planned across all workers; for example, 30 of 120
            // gives 0.25. It moves one whole file size at a time, based on the size field rather
            // than the bytes actually read.
            float copyProgress = (float)curSize / (float)totalSize;

            finishi = b;
            if (mOnProgress != null)
                mOnProgress(copyProgress, totalSize, mTempParam);

            Thread.Sleep(100);
        }
        mOnFinish(mTempParam);

    }

    /// <summary>
    /// State table returned by the constructor hotfix; the worker class keeps its own table, which
    /// is passed to its StartCopy hotfix.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate902 __Hotfix0_CopyStreamingAssetsFiles;
    private static XLua.__Gen_Hotfix_Delegate121 __Hotfix0_UpdateProgress;
}

/// <summary>
/// One worker copies its own group of files on a dedicated thread; mCurSize and mFinishi are public
/// because the status thread polls them.
/// </summary>
public class CopyStreamingAssetsThread{
    private CopyStreamingAssetFile[] mCopyFiles;
    public int mTotalSize;
    public int mCurSize;
    private int mCopyIndex;


    public int threadid;
    public bool mFinishi;

    /// <summary>
    /// Being static, this lock is shared by every worker, so source reads and output-file creation
    /// happen one at a time across all threads, while decompressing and plain writes run in
    /// parallel.
    /// </summary>
    private static object mThreadLock = new object();

    public CopyStreamingAssetsThread(CopyStreamingAssetFile[] files)
    {
        mCopyFiles = files;
        mTotalSize = mCurSize = 0;
        mFinishi = false;
        for (int i = 0; i < mCopyFiles.Length; i++)
        {
            mTotalSize += mCopyFiles[i].size;
        }

        Thread t = new Thread(new ThreadStart(StartCopy));
        t.Start();

		if( null != _c__Hotfix0_ctor)
		{
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this,files);
		}
    }

    /// <summary>
    /// Files are handled in array order from "GameResources/" plus the file name. A failure is only
    /// logged, and the file's size still counts toward mCurSize, so progress reaches the total and
    /// mFinishi is set.
    /// </summary>
    void StartCopy()
    {
		if(null != __Hotfix0_StartCopy)
		{
			__Hotfix0_StartCopy(__Hotfix_xluaStateTable);
			return;
		}
        while (mCopyIndex < mCopyFiles.Length)
        {
            CopyStreamingAssetFile file = mCopyFiles[mCopyIndex];
            byte[] fileBuffer = null;
            FileStream fs = null;
            lock (mThreadLock)
            {
                //加锁处理是因为，处理加密文件压缩包时，会使用到aes解密，使用的同一个aes类，会出错，
                //这里也可以改进的方式直接锁处理aes解密部分，不用锁整段
                try
                {
                    Stream st = StreamingAssetLoad.GetFile("GameResources/" + file.name);
                    st.Position = 0;
                    fileBuffer = new byte[st.Length];
                    int readTotal = 0;
                    // The loop stops on a zero read, so a stream shorter than its reported length
                    // leaves the end of the buffer zeroed.
                    while (readTotal < fileBuffer.Length)
                    {
                        int n = st.Read(fileBuffer, readTotal, fileBuffer.Length - readTotal);
                        if (n <= 0)
                            break;
                        readTotal += n;
                    }
                    fs = new FileStream(file.savePath, FileMode.Create);
                }
                catch (Exception e)
                {
                    Debugger.LogError("thread: " + threadid + "Decompress StreamingAssets file : " + file.name + " Exception : " + e.ToString());
                }
            }
            if (fileBuffer != null)
            {
                // Compressed files are decompressed into the stream opened under the lock. Plain
                // files have that stream disposed first, and the raw bytes are then written to
                // savePath, which replaces the empty file just created.
                if (file.uncompress)
                {
                    if (!SevenZipHelper.DecompressFile(fileBuffer, fs))
                    {
                        Debugger.LogError("thread: " + threadid + "Decompress StreamingAssets file : " + file.name + " fail!");
                    }
                }
                else
                {
                    try
                    {
                        if (fs != null)
                            fs.Dispose();
                        File.WriteAllBytes(file.savePath, fileBuffer);
                    }
                    catch(Exception e)
                    {
                        Debugger.LogError("thread: " + threadid + "Copy StreamingAssets file : " + file.name + " fail!");
                    }
                }
            }
            else
            {
                Debugger.LogError("thread: " + threadid + "Copy StreamingAssets file : " + file.name + " fail 2 !");
            }
            mCurSize += file.size;
            mCopyIndex++;
        }
        mFinishi = true;
    }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate112 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_StartCopy;
}
namespace Common
{
	/// <summary>
	/// type is a bit field: bit 0 means install, bit 1 unpackage, bit 2 optional, and higher bits
	/// are optional levels.
	/// </summary>
	public static class ResourceDataExtension
	{
		public static bool IsInstall(this ResourceData rd)
		{
			if(null != __Hotfix0_IsInstall)
			{
				return __Hotfix0_IsInstall(rd);
			}

			return (rd.type & 1) != 0;
		}
		
		public static bool IsUnpackage(this ResourceData rd)
		{
			if(null != __Hotfix0_IsUnpackage)
			{
				return __Hotfix0_IsUnpackage(rd);
			}

			return (rd.type & 2) != 0;
		}
		
		public static bool IsOptional(this ResourceData rd)
		{
			if(null != __Hotfix0_IsOptional)
			{
				return __Hotfix0_IsOptional(rd);
			}

			return (rd.type & 4) != 0;
		}
		
		public static bool IsOptionalLevel(this ResourceData rd,int level)
		{
			if(null != __Hotfix0_IsOptionalLevel)
			{
				return __Hotfix0_IsOptionalLevel(rd,level);
			}

			//get optional level
			int optionalLevel = (1 << 2) << level;
			
			// The level shifts the optional bit: level 0 tests 4, the same as IsOptional, level 1
			// tests 8, and level 2 tests 16.
			return (rd.type & optionalLevel) != 0;
		}
		private static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsInstall;
		private static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsUnpackage;
		private static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsOptional;
		private static XLua.__Gen_Hotfix_Delegate1599 __Hotfix0_IsOptionalLevel;
	}
	
	/// <summary>
	/// Applies the same bit tests as ResourceDataExtension to NewResourceData records.
	/// </summary>
	public static class NewResourceDataExtension
	{
		public static bool IsInstall(this NewResourceData rd)
		{
			if(null != __Hotfix0_IsInstall)
			{
				return __Hotfix0_IsInstall(rd);
			}

			return (rd.type & 1) != 0;
		}
		
		public static bool IsUnpackage(this NewResourceData rd)
		{
			if(null != __Hotfix0_IsUnpackage)
			{
				return __Hotfix0_IsUnpackage(rd);
			}

			return (rd.type & 2) != 0;
		}
		
		public static bool IsOptional(this NewResourceData rd)
		{
			if(null != __Hotfix0_IsOptional)
			{
				return __Hotfix0_IsOptional(rd);
			}

			return (rd.type & 4) != 0;
		}
		
		public static bool IsOptionalLevel(this NewResourceData rd,int level)
		{
			if(null != __Hotfix0_IsOptionalLevel)
			{
				return __Hotfix0_IsOptionalLevel(rd,level);
			}

			//get optional level
			int optionalLevel = (1 << 2) << level;
			
			return (rd.type & optionalLevel) != 0;
		}
		private static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsInstall;
		private static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsUnpackage;
		private static XLua.__Gen_Hotfix_Delegate18 __Hotfix0_IsOptional;
		private static XLua.__Gen_Hotfix_Delegate1599 __Hotfix0_IsOptionalLevel;
	}
}
