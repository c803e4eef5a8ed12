/*
 * Declares the shared vocabulary of a disc and file export layer. It holds the callback interfaces
 * a caller implements to receive progress, completion, failure, device and volume notifications,
 * the enums those callbacks and status structs carry, and plain data structs that describe media
 * files, scenes, discs and progress. None of these types holds logic or state: values reach the
 * implementer only through the callback parameters and struct fields declared here. Several enums
 * fix explicit, non-contiguous numbers, and three interfaces force one-byte bool marshalling, so
 * each member's numeric value matters more than its name.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Microsoft.Win32;

namespace ExporterWrapper
{
    /// <summary>
    /// Implemented by the receiver of authoring events. AuthoringFailed passes an
    /// AuthoringServerResult, whose number decides whether a failure is recoverable through the
    /// split at 99 in that enum. The progress and remainTime arguments are plain uint, and this
    /// declaration fixes no unit for them.
    /// </summary>
    public interface IAuthoringServerCallbackRef
    {
        // 変換処理の進捗を通知する
        void ConvertingProgress(uint progress, uint remainTime, AuthoringProgressInfo progressInfo);

        // 書き込み処理の進捗を通知する
        void WritingProgress(uint progress, uint remainTime, AuthoringProgressInfo progressInfo);

        // オーサリング処理で致命的なエラーが発生した
        void AuthoringFailed(AuthoringServerResult result);

        // オーサリング処理の中断が実行された
        void AuthoringAborted();

        // オーサリング処理が正常に終了した
        void AuthoringCompleted();

        // ダイレクトライトモードでディスクに出力したファイルサイズを通知する
        void DirectRecordingWritingProgress(long writeSize);

        // ファイナライズ処理の進捗状況を通知する
        void DirectRecordingFinalizingProgress(uint progress, uint remainTime);

        // オーサリング処理が正常に停止した
        void AuthoringStopped();

        // (BDJオンザフライの場合) 変換が正常に完了している状態を通知
        void BdjOnTheFlyRecordingReady();
    }

    /// <summary>
    /// No member has the value 0, so default(AuthoringProgressInfo), such as an unset field, is an
    /// unnamed value rather than AUTHORING_INFO_LAST. The not-applicable marker 0xFFFF is declared
    /// first but is numerically the largest.
    /// </summary>
    public enum AuthoringProgressInfo
    {
        AUTHORING_INFO_LAST = 0xFFFF,				// 該当なし
        AUTHORING_CHECK_CONTENTS = 0x0001,			// プレイリストチェック
        AUTHORING_GENERATE_DVD_SUB = 0x0011,		// サブ画像ファイルの生成
        AUTHORING_REMUX_VIDEO = 0x0012,				// ビデオの再構成
        AUTHORING_MAKE_STILL = 0x0013,				// 静止画サムネイルの作成
        AUTHORING_MAKE_THUMBNAIL = 0x0014,			// ビデオサムネイルの作成
        AUTHORING_GET_DIRECTORIES = 0x0020,			// ストレージ情報取得
        AUTHORING_CREATE_TEMPORARY_DIR = 0x0021,	// 一時ディレクトリ作成
        AUTHORING_CREATE_DIRECTORIES = 0x0022,		// 出力用ディレクトリの作成
        AUTHORING_GENERATE_AIT = 0x0031,			// AIT及びJPEG生成
        AUTHORING_GENERATE_AIT_PIP = 0x0032,		// AIT及びMNG生成
        AUTHORING_GENERATE_DVD_IFO = 0x0033,		// DvdVideoフォルダ：IFO生成
        AUTHORING_GENERATE_HDMV_MPLS = 0x0034,		// BDAVフォルダ  　：MPLS生成
        AUTHORING_EXEC_DELETE = 0x0035,				// 不要ファイルの削除
        AUTHORING_EDIT_SHORTCUT = 0x0036, 			// (SD) ショートカットプレイリスト編集処理
        AUTHORING_DELETE_DIRECTORIES = 0x0037,		// 対象ディレクトリ削除中
        AUTHORING_COPY_CONTENTS = 0x0041,			// コンテンツコピー中
        AUTHORING_BDJ_YIELDER_PROCESS = 0x0042,		// (BD) BDJオンザフライ処理中
        AUTHORING_BD_NAVI_INFO = 0x0060,			// (SD) nav.dat生成処理
        AUTHORING_VERIFY_HDMV = 0x0070,				// (HD) HDMVファイルベリファイ
        AUTHORING_RENAMING_CONTENTS = 0x0071,
        AUTHORING_CONVERT_ON_THE_FLY = 0x0090		// (コンバート中)
    }

    /// <summary>
    /// Codes sort by number: 1 to 9 sit below ITGS_AUTHORING_CONTINUE_POSSIBLE and 100 to 125 above
    /// it. A new recoverable code must therefore take a number under 100. SUCCESS (0) also falls
    /// below 99, so a recoverability test has to rule out 0 first. 116 has no member, so casting
    /// 116 gives an unnamed value.
    /// </summary>
    public enum AuthoringServerResult
    {
        ITGS_AUTHORING_SUCCESS = 0,				// 成功

        // 以下は処理の失敗を意味するが修復可能なもの
        ITGS_AUTHORING_COPY_GUARD = 1,				// CGMSA検出
        ITGS_AUTHORING_ILLEGAL_ASPECT = 2,			// 非対応アスペクト
        ITGS_AUTHORING_ILLEGAL_VIDEO_MODE = 3,		// 非対応ビデオモード
        ITGS_AUTHORING_KIOSK_NAVI = 4,				// キオスクコンテンツ1s再生検出
        ITGS_AUTHORING_NO_CONTENTS = 5,				// コンテンツが1つも存在せず
        ITGS_AUTHORING_TOO_MANY_CONTENTS = 6,		// 高画質ビデオコンテンツが256本以上
        ITGS_AUTHORING_DATABASE_ERROR = 7,			// サーバにて不正なカットなどを検出してしまった
        ITGS_AUTHORING_INVALID_CONTENT_TYPE = 8,	// サポート外のファイル形式を指定された
        ITGS_AUTHORING_PARENTAL = 9,                // レートエリアコードによりダビング不能
        ITGS_AUTHORING_CONTINUE_POSSIBLE = 99,		// この値以下は再開を促す

        // 以下は処理が致命的に終了したことを意味する
        ITGS_AUTHORING_OUT_OF_SPACE = 100,			// 空き容量なし
        ITGS_AUTHORING_DISK_COPY_ERROR = 101,		// ディスク媒体の読み書きに失敗
        ITGS_AUTHORING_DISK_INITIALIZE_ERROR = 102,	// 記録媒体の内容が予期できないフォーマット
        ITGS_AUTHORING_OUT_OF_MEMORY = 103,			// メモリ確保に失敗
        ITGS_AUTHORING_FATAL = 104,					// その他回復不可能なエラー
        ITGS_AUTHORING_SHORTCUT_ERROR = 105,		// (SD) ショートカット関連の処理でエラーが発生
        ITGS_AUTHORING_INTERRUPTED = 106,			// 外部プロセスの中断要求あり
        ITGS_AUTHORING_BD_CAPACITY_OVER = 107,		// (HD) BDへのダビング時の容量が足りない
        ITGS_AUTHORING_REACHED_WRITE_LIMIT = 108,	// (SD) メディアの200000回書き込み制限に到達
        ITGS_AUTHORING_FILE_NOT_EXIST = 109,		// (HD) 書き込んだファイルが見つからなかった
        ITGS_AUTHORING_CTD_INVALID_CONTENT_LIST = 110,	// (HD) cut.drpが存在しない
        ITGS_AUTHORING_CTD_FRAGMENT_LIMIT_OVER = 111,	// (HD) 断片化数の制限を超えた
        ITGS_AUTHORING_CTD_INVALID_VIDEO_FORMAT = 112,	// (HD) HD以外を指定したのにHD作品を読み込んだ場合
        ITGS_AUTHORING_CTD_INVALID_CONTENT_TYPE = 113,	// (HD) VR作品など非対応形式のデータがあった
        ITGS_AUTHORING_CTD_READ_FAILED = 114,		// (HD) HD作品ファイルの読み込みに失敗した
        ITGS_AUTHORING_CTD_INVALID_VIDEO_TYPE = 115,		// (HD) MPEG2かH.264以外の作品ファイルがあった
        ITGS_AUTHORING_UNSUPPORT_AUDIO_CODEC = 117,		// (SBGS処理）サポート外の音声コーデックが含まれている
        ITGS_AUTHORING_TOO_MANY_TITLES = 118,		// (SBGS処理）ディスクのタイトルが256個を超えている
        ITGS_AUTHORING_TOO_MANY_SCENES = 119,		// (SBGS処理）1タイトル中のチャプタ数が2048個を超えている
        ITGS_AUTHORING_TITLE_DURATION_TOO_SHORT = 120,	// (SBGS処理）1タイトルが１秒未満
        ITGS_AUTHORING_IMAGE_FILE_NOT_FOUND = 121,		// (SBGS処理）静止画の元ファイルが見つからない
        ITGS_AUTHORING_CAN_NOT_CREATE = 122,		// (ファイル作成不能）100個以上
        ITGS_AUTHORING_D1C = 123,    // (D1C)
        ITGS_AUTHORING_D1D = 124,	// (D1D)
        ITGS_AUTHORING_ACCESS_DENIED = 125,			// ファイルにアクセスできない

        /// <summary>
        /// At 200 this lies well apart from 100–125, so any comparison against 99 still places it
        /// on the fatal side.
        /// </summary>
        ITGS_AUTHORING_UNKNOWN_ERROR = 200,			// エラーコードの定義間違いなどの致命的なミスを検知した場合
    }

    /// <summary>
    /// Values run 0 to 12 in declaration order. MediaTypeUnknown is 9, between the CD kinds and
    /// DVD-RAM, so a range test against it would split the media kinds; only an equality test
    /// identifies it.
    /// </summary>
    public enum MediaType
    {
        MediaTypeNoMedia,
        MediaTypeDvdRom,
        MediaTypeDvdMinusR,
        MediaTypeDvdMinusRW,
        MediaTypeDvdPlusR,
        MediaTypeDvdPlusRW,
        MediaTypeCdRom,
        MediaTypeCdR,
        MediaTypeCdRW,
        MediaTypeUnknown,
        MediaTypeDvdRam,
        MediaTypeBdMinusR,
        MediaTypeBdMinusRE
    }
    /// <summary>
    /// The default is MediaStatusBlank (0), while MediaStatusNoMedia is 4, so an unset status reads
    /// as blank media rather than absent media.
    /// </summary>
    public enum MediaStatus
    {
        MediaStatusBlank,
        MediaStatusCanAddData,
        MediaStatusCanErase,
        MediaStatusUnknown,
        MediaStatusNoMedia,
        MediaStatusCanAddDataButNotErasable,
    }

    /// <summary>
    /// Members take 0 to 8 implicitly. fileConvertType lists the same kinds in the same order, so a
    /// cast between the two keeps the kind; for example, discExportTypeBdJava (8) becomes
    /// fileConvertTypeBdJava (8).
    /// </summary>
    public enum discExportType           
    {
        discExportTypeDvdVideo,
        discExportTypeDvdVideoOneDisk,
        discExportTypeDvdVr,
        discExportTypeBdAv,                    
        discExportTypeBdMv,
        discExportTypeCtd,
        discExportTypeCtdHdv,
        discExportTypeHdmv,
        discExportTypeBdJava
    }

    /// <summary>
    /// Numbering departs from discExportType after BdMv. discEstimateTypeBdJava is 5, but 5 in
    /// discExportType is discExportTypeCtd, so converting between these enums needs an explicit
    /// mapping, not a cast.
    /// </summary>
    public enum discEstimateType          
    {
        discEstimateTypeDvdVideo,
        discEstimateTypeDVDVideOneDisk,
        discEstimateTypeDvdvr,
        discEstimateTypeBdAv,
        discEstimateTypeBdMv,
        discEstimateTypeBdJava
    }

    /// <summary>
    /// discOnTheFlyTypeNone is 0, so an unset value means no on-the-fly mode.
    /// </summary>
    public enum discOnTheFlyType
    {
        discOnTheFlyTypeNone,
        discOnTheFlyTypeHddCam,
        discOnTheFlyTypeHdvCam,
    }

    /// <summary>
    /// Codes 0 to 6 follow declaration order, while Unknown is pinned at 9999. A member added after
    /// OutOfMemory takes 7 and leaves 9999 in place.
    /// </summary>
    public enum discExporterErrorCode    
    {
        discExporterErrorSuccess,
        discExporterErrorOutOfPlayListMaxCount,
        discExporterErrorCreateXmlFailed,
        discExporterErrorStartAuthoringFailed,
        discExporterErrorStopPowerManagerFailed,
        discExporterErrorPointerNull,
        discExporterErrorOutOfMemory,

        discExporterErrorUnknown = 9999,
    }

    /// <summary>
    /// discThemeTypeBdBdj is pinned to 4, so 3 has no member and a cast from 3 yields an unnamed
    /// theme.
    /// </summary>
    public enum discThemeType
    { 
        discThemeTypeUnknown,
        discThemeTypeDvdVideo,
        discThemeTypeBdHdmv,
        discThemeTypeBdBdj = 4
    }

    /// <summary>
    /// DVRMS is 0, so an unset THUMBNAILTYPE reads as DVRMS, not DEFAULT.
    /// </summary>
    public enum THUMBNAILTYPE
    {
        DVRMS,
        OTHER,
        DEFAULT
    }

    /// <summary>
    /// This value type holds reference-type fields. Copying it copies the string and ArrayList
    /// references, so both copies share one sceneListPtr list, and a change made through either
    /// copy is seen by the other.
    /// </summary>
    public struct ONI_INPUT_WRAPPER
    {
        public string fileName;
        /// <summary>
        /// ArrayList stores object, so the element type is not checked on Add; each element must be
        /// cast, and unboxed if it is a struct, when read.
        /// </summary>
        public ArrayList sceneListPtr;
        public uint duration;
        public long frameNum;
        public uint audioType;//--mpeg2-ts only 音声のTYPE
        public ExDrpVideoFormatRef videoFormat;//ビデオフォーマット
        public ExDrpMediaTypeRef mediaType;//ファイルの種類
        public bool isDrpTimelineEx;
        public string drpEditInfo;
        public string mediaGuid;
        public uint aspectRatio;//(ver.2_00追加項目)	
        public string ThumbnailPath;
        public bool bIsEdited;

        public uint audioChannel;
        public uint samplingRate;
        public uint ulWidth;
        public uint ulHeight;
        public uint videoBitrates;
        public uint audioBitrates;
        public ExDrpBitrateType bitrateType;	//CBR,VBR,UNKOWN
        public uint packetSize;		//TSだけ分かる, それ以外は常にCの実装が0をセットする
        public uint pmtIDs;		//TSだけ分かる, それ以外は常にCの実装が0をセットする
        public uint pcrIDs;		//TSだけ分かる, それ以外は常にCの実装が0をセットする
        public uint videoIDs;		//TSだけ分かる, それ以外は常にCの実装が0をセットする
        public uint audioIDs;		//TSだけ分かる, それ以外は常にCの実装が0をセットする
        /// <summary>
        /// An unset struct leaves this field at 0, which is ExDrpMpegAudioSreamTypeMp1 rather than
        /// the Unknown member (-1). Only an explicit assignment marks the codec as unknown.
        /// </summary>
        public ExDrpMpegAudioStreamType audioCodec;	//MPEG1,MP2,MP3,BCあたりはコーデック名で、1:1対応なのですぐにわかる
        //AC3とMPEG2AACは区別つかないので、TSでmpegsystemtype==MpegSystemTypeMpeg2TSのときのみ、デコードして正しく決め直さないといけない
        public bool bCanUseTSUBAKI;		//変更時の確認を行った結果、書き出しに携わるUIでTSUBAKIを用いるかどうか
        /// <summary>
        /// Left unassigned, this holds DateTime.MinValue.
        /// </summary>
        public DateTime createTime;
    }
     
    public enum VideoSystem
    {
        VideoSystemUnknown,
        VideoSystemNtsc,
        VideoSystemPal
    }
    /// <summary>
    /// All three fields are raw uint; no unit for the points and no set of state codes is defined
    /// here.
    /// </summary>
    public struct SCENE_INFO_WRAPPER
    {
        public uint inPoint;
        public uint outPoint;
        public uint state;
    }

    /// <summary>
    /// Same fields as ImageInfoRef, but as distinct types the compiler will not accept one where
    /// the other is expected.
    /// </summary>
    public struct VideoInfoRef
    {
        public string fileName;
        public int width;
        public int height;	// Natural size
    }
    public struct ImageInfoRef
    {
        public string fileName;
        public int width;
        public int height;	// Natural size
    }
    public struct MaterialImageInfo
    {
        public string fileName;
        public string createDate;
        public string changeDate;
        /// <summary>
        /// uint tops out at 4,294,967,295, so a larger size does not fit in this field.
        /// </summary>
        public uint fileSize;
        public string fileFormat;
        public string recordDate;
        public int width;//画像サイズ
        public int height;
    }
    public struct MaterialVideoInfo
    {
        public string fileName;
        public string createDate;
        public string changeDate;
        public uint fileSize;
        /// <summary>
        /// Untyped like sceneListPtr: elements need casts, and struct copies share the one list.
        /// </summary>
        public ArrayList cutInfo;
        public uint widthSize;//(ver.1_00で定義済み)	
        public uint heightSize;
        public ExDrpMediaTypeRef mediaType;
        public uint duration;
        public ExDrpVideoFormatRef videoFormat;
        public uint aspectDen;//(ver.1_00追加項目)	
        public uint aspectNum;
        public uint channels;
        public uint audioStreamType;
        public uint bitsPerSample;
        public uint samplingRate;
        public uint framerate;
        public uint framerateBase;
        public uint  Bitrate;
        public uint videoBitrate;
        /// <summary>
        /// System.Array accepts an array of any element type and rank, so a reader must cast to the
        /// concrete array type it expects.
        /// </summary>
        public System.Array thumbnailsPtr;
        //以下追加項目
        public long frameNum;
        /// <summary>
        /// Kept alongside the integer framerate and framerateBase fields; nothing in this struct
        /// ties the float to them.
        /// </summary>
        public float frameRate;
        public uint aspectRatio;
        public uint codec;
        public string title;
        /// <summary>
        /// Recording time, channel and program details are free strings, and no format is fixed
        /// here.
        /// </summary>
        public string RecordingDateTime;
        public string ChannelName;
        public string ProgramInformation;
        public string fileType;
        public bool bTvRecorded;	// TV録画保護フラグ
        public ExDrpBitrateType bitrateType;	//CBR,VBR,UNKOWN
        public uint audioBitrate;
        public ExDrpMpegAudioStreamType audioCodec;	//MPEG1,MP2,MP3,BCあたりはコーデック名で、1:1対応なのですぐにわかる
        //AC3とMPEG2AACは区別つかないので、TSでmpegsystemtype==MpegSystemTypeMpeg2TSのときのみ、デコードして正しく決め直さないといけない
        public bool bHasClosedCaption;
        public bool bDvrms;
        public ExDrpMpegVideoCodec videoCodec;	//m2v,avc各
        public ExDrpMpegSubType videoSubType;
        public ExDrpMpegSystemType videoSystemType;
        public bool bDecodeSuccess;
        public ExDrpAvcProfile avcProfile;
        public ExDrpAvcLevel avcLevel;
        public uint packetSize;
        public uint pmtIDs;
        public uint pcrIDs;
        public uint videoIDs;
        public uint audioIDs;
    }

    /// <summary>
    /// A narrower projection of the video details. isNtsc is a bool, so it cannot carry the PAL,
    /// SECAM or Unknown cases that ExDrpVideoFormatRef distinguishes.
    /// </summary>
    public struct VideoInfoOfUILayer
    {
        public uint widthSize;//(ver.1_00で定義済み)	
        public uint heightSize;
        public ExDrpMediaTypeRef mediaType;//ファイルの種類
        public uint bitrate;
        public bool isNtsc;
        public ExDrpMpegVideoCodec videoCodec;//m2v,avc各
        public bool isNeedConvert720;//1440=>1280リサイズが必要か

    }
    /// <summary>
    /// CBR is 0, so an unset bitrate type reads as CBR rather than Unknown (2).
    /// </summary>
    public enum ExDrpBitrateType
    {
        ExDrpBitrateTypeCBR=0,
        ExDrpBitrateTypeVBR=1,
        ExDrpBitrateTypeUnknown=2,
    };

    /// <summary>
    /// Values are explicit and sparse: -1, 1–8, 11–17, 30, 81, 82, 99 and 999. 0 is not among them,
    /// so an unset field holds an unnamed 0. Use a switch or Enum.IsDefined here, not range checks.
    /// </summary>
    public enum ExDrpMediaTypeRef
    {
        ExDrpMediaTypeMpeg=1,
        ExDrpMediaTypeDv=2,
        ExDrpMediaTypeDvAvi=3,
        ExDrpMediaTypeAvi=4,
        ExDrpMediaTypeStill=5,
        ExDrpMediaTypeSound=6,
        ExDrpMediaTypeWmv=7,
        ExDrpMediaTypeMP4=8,
        ExDrpMediaTypeMisc=99,
        ExDrpMediaTypeUnknown=-1,
        ExDrpMediaTypeTimeline=999,
        EXDrpMediaTypeMPEG1 = 11,
        EXDrpMediaTypeMPEG2 = 12,
        EXDrpMediaTypeMICROMV = 13,
        EXDrpMediaTypeHDV1080 = 14,
        EXDrpMediaTypeAVCHD1080 = 15,
        EXDrpMediaTypeBDAVSESF = 16,
        EXDrpMediaTypeBDAVHD2 = 17,
        EXDrpMediaTypeDVRMS = 30,
        EXDrpMediaTypeMPEG4 = 81,
        EXDrpMediaTypeAVCH264 = 82,
    };

    /// <summary>
    /// Ntsc is 0, so an unset format reads as NTSC. Unknown is 255 here, not -1 as in the sibling
    /// ExDrp enums.
    /// </summary>
    public enum ExDrpVideoFormatRef{
        ExDrpVideoFormatNtsc=0,
        ExDrpVideoFormatPal=1,
        ExDrpVideoFormatSecam=2,
        ExDrpVideoFormatComponent=3,
        ExDrpVideoFormatUnknown=255,
    };
    /// <summary>
    /// After the explicit -1, the next implicit member becomes 0: Mpeg1 = 0, Mpeg2PS = 1 and
    /// Mpeg2TS = 2. An unset field therefore reads as Mpeg1, not Unknown.
    /// </summary>
    public enum ExDrpMpegSystemType
    {
        ExDrpMpegSystemTypeUnknown=-1,
        ExDrpMpegSystemTypeMpeg1,
        ExDrpMpegSystemTypeMpeg2PS,
        ExDrpMpegSystemTypeMpeg2TS,
    };
    /// <summary>
    /// Same pattern: M1V is 0, M2V 1, AVC 2 and M4V 3, so an unset codec reads as M1V.
    /// </summary>
    public enum ExDrpMpegVideoCodec
    {
        ExDrpMpegVideoCodecUnknown=-1,
        ExDrpMpegVideoCodecM1V,
        ExDrpMpegVideoCodecM2V,
        ExDrpMpegVideoCodecAVC,
        ExDrpMpegVideoCodecM4V,
    };
    /// <summary>
    /// Explicit 0 to 6, with Other at 0 as the unset value.
    /// </summary>
    public enum ExDrpMpegSubType
    {
        ExDrpMpegSubTypeOther=0,
        ExDrpMpegSubTypeMmv=1,
        ExDrpMpegSubTypeTrinity=2,
        ExDrpMpegSubTypeHD1=3,
        ExDrpMpegSubTypeHD2=4,
        ExDrpMpegSubTypeBdavSesf=5,
        ExDrpMpegSubTypeBdavHd2=6,
    };
    /// <summary>
    /// Unknown is -1 and Mp1 is 0, so any zero-initialised field reads as MPEG-1 audio.
    /// </summary>
    public enum ExDrpMpegAudioStreamType
    {
        ExDrpMpegAudioSreamTypeUnknown=-1,
        ExDrpMpegAudioSreamTypeMp1=0,
        ExDrpMpegAudioSreamTypeMp2=1,
        ExDrpMpegAudioSreamTypeMp3=2,
        ExDrpMpegAudioSreamTypeMpeg2BC=3,
        ExDrpMpegAudioSreamTypeMpeg2AAC=4,
        ExDrpMpegAudioSreamTypeAC3=5,
        ExDrpMpegAudioSreamTypeLPCM=6,
    };
    /// <summary>
    /// Profiles are ordinal positions 0 to 6, not profile identifiers; for example, High is 3.
    /// </summary>
    public enum ExDrpAvcProfile
    {
        ExDrpAvcProfileUnknown=-1,
        ExDrpAvcProfileBaseline=0,
        ExDrpAvcProfileMain=1,
        ExDrpAvcProfileExtended=2,
        ExDrpAvcProfileHigh=3,
        ExDrpAvcProfileHigh10=4,
        ExDrpAvcProfileHigh422=5,
        ExDrpAvcProfileHigh444=6,
    };
   /// <summary>
   /// Codes 0 to 6 follow declaration order, and meterialAddFileErrorDiskFullStop is 6.
   /// </summary>
   public enum materialAddFileError
{
	materialAddFileErrorSuccess,
	materialAddFileErrorNotExist,	
	materialAddFileErrorCannotOpen,
	materialAddFileErrorUnsupportFormat,
	materialAddFileErrorUnknown,
    materialAddFileErrorOutOfMemory,
    meterialAddFileErrorDiskFullStop
};

/// <summary>
/// Both fields are strings; an unset struct leaves them null.
/// </summary>
public struct driveInfo
{
	public string strLabelName;		//  Volume Label
	public string strDriveName;		//  ドライブなので"D:\"等の形式
}   


	/// <summary>
	/// InitPlay takes raw pointers, so it is declared unsafe. Implementers and callers need an
	/// unsafe context in a build with unsafe code enabled, and the U1 attribute marshals its bool
	/// result as a single byte.
	/// </summary>
	public interface IPlayControl
	{
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe bool InitPlay(HWND__* hwnd, HWND__* hParentWnd);
		void SetPreviewRect(int left, int top, int right, int bottom);
    }

/// <summary>
/// Values 0 to 4 run in order and UsingTSUBAKI is pinned at 7, leaving 5 and 6 unnamed.
/// </summary>
public enum fileExporterStatusCode
{
    fileExporterStatusFinished,				// 正常終了
    fileExporterStatusConverting,			// コンバート中
    fileExporterStatusFailed,				// 致命的な失敗
    fileExporterStatusCancel,				// キャンセル
    fileExporterStatusFinishedAll,			// バックグラウンド変換での全処理終了
    fileExporterStatusUsingTSUBAKI = 7,			// TSUBAKI使用中
}

/// <summary>
/// The enum shares its name with its second member, so that member is written
/// stopProgram.stopProgram; the default is stopCurrent.
/// </summary>
public enum stopProgram
{
    stopCurrent,
    stopProgram
}

/// <summary>
/// FileUnknownError is 0, so an unset code reports an unknown error rather than a specific one.
/// </summary>
public enum IFileErrorCode
{
    FileUnknownError,
    FileNotFound,
    FileAlreadyExist,
    FileOpenFailed,
    FileReadFailed,
    FileWriteFailed,
    FileNotSupported,
    FileDurationTooShort,
    FileIllegalVideoAspect,
    FileIllegalVideoMode,
    FileTooManyFiles,
    FileEnciphered,
    FileParentalLocked
};

public enum fileExporterInitErrorCode
{
    fileExporterInitSuccess,
    fileExporterInitErrorDolbyDigitalLicense,
    fileExporterInitErrorAvchdOrHdvOutput,
}

public enum fileConvertType
{
    fileConvertTypeDvdVideo,
    fileConvertTypeDvdVideoOneDisk,
    fileConvertTypeDvdVr,
    fileConvertTypeBdAv,
    fileConvertTypeBdMv,
    fileConvertTypeCtd,
    fileConvertTypeCtdHdv,
    /// <summary>
    /// This member is named with the disc prefix but belongs to fileConvertType. Its value 7
    /// matches discExportType.discExportTypeHdmv.
    /// </summary>
    discExportTypeHdmv,
    fileConvertTypeBdJava,
}

public enum sectionFlag
{
    makingMiddleFile,
    makingOutputFile
}

public enum fileConvertErrorCode
{
    fileConvertErrorSuccess,
    fileConvertErrorFileNotFound,
    fileConvertErrorUnknown,
    fileConvertErrorSpecifiedDriveNotFound,
    fileConvertErrorNotEnoughDiskFreeSpace,
    fileConvertErrorOnFileExporting,
    fileConvertErrorCannotExportSoLongFile,
    fileConvertErrorCopyGuardSignalDetected,
    fileConvertErrorCannotCreateOutputFolder,
    fileConvertErrorUnsupportedFile,
    fileConvertErrorCannotCreateFile
};

/// <summary>
/// none is 3, the last member; an unset powerStatus reads as onSetting.
/// </summary>
public enum powerStatus
{
    onSetting,
    videoOnPlaying,
    fileImporting,
    none
}

    /// <summary>
    /// Both bool parameters of FileConvertNotifyProcess are marshalled as one byte by their U1
    /// attributes.
    /// </summary>
    public interface IDiscExportConvertCallbackRef
    {
        void FileConvertCompleted();        // ファイルコンバートが成功した
        void FileConvertFailed(fileConvertErrorCode errorCode);         // フアイルコンバートが失敗した
        void FileConvertNotifyProcess(UInt32 ulProcess, UInt32 ulRemainTime,              // ファイルコンバートの進捗状況を通知する
            UInt32 ulCurIndex, UInt32 ulTotalCount, 
            [MarshalAs(UnmanagedType.U1)]bool bFailed,
            [MarshalAs(UnmanagedType.U1)]bool bUseTSUBAKI );
        void HDFileOverSize();
        void NotifyStopProgram(stopProgram method);
        void NotifyConvertAgain(UInt32 ulProgress);
    }

    /// <summary>
    /// OnNotifyStatus here takes fileOutputProgressState, while the memory-stick interfaces use the
    /// same name with msNotifyArg. A class implementing both gets two overloads.
    /// </summary>
    public interface FileExporterCallbackRef
    {
        void OnNotifyStatus(fileOutputProgressState state);
    }

    /// <summary>
    /// Each notification carries a single sbyte, limited to -128 to 127.
    /// </summary>
    public interface IDeviceChangeNotifyRef
    {
        void DiskInsert(sbyte driver);
        void DiskEject(sbyte driver);
        void DeviceAdded(sbyte driver);
        void DeviceRemoved(sbyte driver);
    }

    /// <summary>
    /// Its members match IMidFileMgrCallbackWrapper exactly. One class can implement both
    /// interfaces with a single pair of public methods, but an object implementing only one does
    /// not convert to the other.
    /// </summary>
    public interface IMemoryStickMgrCallbackRef
    {
        void OnNotifyStatus(msNotifyArg arg);
        void OnNotifyDriveStatus(ArrayList infoList);
    }

    public interface IMidFileMgrCallbackWrapper
    {
        void OnNotifyStatus(msNotifyArg arg);
        void OnNotifyDriveStatus(ArrayList driverInfoList);
    }

    /// <summary>
    /// Status and error arrive as raw UInt32 rather than enums, so the reader must map the numbers.
    /// </summary>
    public struct msNotifyArg
    {
        public UInt32 ulStatus;
        public UInt32 ulErrorCode;
        public UInt32 ulSinglePercent;
        public UInt32 ulWholePercent;
        public UInt32 ulFilesNum;
        public UInt32 ulFinishedFilesNum;
        public UInt32 ulRemainTime;
        public string fileConverting;
    }

    /// <summary>
    /// Each boundary is held three ways: raw point, milliseconds and frame number. Nothing here
    /// keeps them consistent.
    /// </summary>
    public struct sceneInfo
    {
        public UInt32 inPoint;
        public UInt32 outPoint;
        public UInt32 inMsec;
        public UInt32 outMsec;
        public UInt32 state;
        public UInt32 inFrameNo;
        public UInt32 outFrameNo;
    }

    public struct fileOutputProgressState                // 進捗状況情報
    {
        /// <summary>
        /// The layer being produced is carried by flag (sectionFlag); this field holds a
        /// fileExporterStatusCode such as Converting or Failed.
        /// </summary>
        public fileExporterStatusCode state;          // 中間ファイル or 確定ファイルのどちらを作成中であるか
        public UInt32 errorCode;                          // エラーコードがある場合
        public string filename;               // エラーと見なさない注意処理があった場合、そのファイル名
        public UInt32 middleFileTotalCount;               // 中間ファイルの「操作予定対象総量」 : 件数(MPEG2-PSの場合)
        public UInt32 middleFileConvertingNo;             // 中間ファイルのうち、何件目を処理中か : 件数
        public UInt32 outputFileTotalCount;               // 最終成果物の「操作予定対象総量」 : 件数 or 容量 など
        public UInt32 outputFileConvertingNo;             // 最終成果物のうち、何件目を処理中か : 件数 or 容量 など
        public UInt32 totalConvertFileCount;	            // コンバート対象ファイル件数
        public UInt32 currentItemProgress;                // 中間 or 確定ファイル生成処理の１コンバート処理の進捗状況 (%)
        public UInt32 totalProgress;                      // トータルの進捗状況 (%)
        public UInt32 remainTime;                         // 予測残り時間(msec)
        public sectionFlag flag;                  // 中間レイヤ or 出力レイヤ
        public System.DateTime createTime;
    }

    public struct menuInfo
    {
        public string strThemeID;//以下３つ、HD用メニュー情報
        public string strBGM;
        public string strPlayListTitle;
        public string strVideoContentListTitle;
        public string strStillContentListTitle;
    }       

    public struct discInfo
    {
        public string mediaForat;
        public string adjustBitrate;
        public string systemInformation;
        public string title;
    }

    /// <summary>
    /// Both space values are UInt32, and no unit is fixed here.
    /// </summary>
    public struct diskSpaceCheckErrorInfo
    {
        public int driveId;
        public UInt32 freeDiskSpace;
        public UInt32 requiredDiskSpace;
    }

    public struct dvdInformation
    {
        public string contentTitle;
        public string systemInformation;
        public string topMenuStart;
        public string cutListName;
        public string stillListName;
    }

    /// <summary>
    /// Same three fields as stillData under different names; the two types do not convert into each
    /// other.
    /// </summary>
    public struct hddStillInfo
    {
        public string caption_title;
        public string photo_date_time;
        public string source;
    }

    /// <summary>
    /// filePaths and splitInfos are separate untyped lists, and nothing here links an entry in one
    /// to an entry in the other.
    /// </summary>
    public struct hddVideoContentInfo
    {
        public ArrayList filePaths;
        public ArrayList splitInfos;
        public long duration;
        public string recordingDateTime;
        public VideoSystem videoFormat;
    }

    public struct recordSection
    {
        public string recordingDateTime;
        public string fileName;
    }

    /// <summary>
    /// inTime and outTime are long, with no unit defined here.
    /// </summary>
    public struct splitInfo
    {
        public long inTime;
        public long outTime;
    }

    public struct stillData
    {
        public string captionTitle;
        public string photoDateTime;
        public string source;
    }

    /// <summary>
    /// Levels are ordinal positions, not level numbers; for example, ExDrpAvcLevel4_1 is 11, not
    /// 41. Because the values ascend with the level, order comparisons still hold.
    /// </summary>
    public enum ExDrpAvcLevel
    {
        ExDrpAvcLevelUnknown=-1,
        ExDrpAvcLevel1_=0,
        ExDrpAvcLevel1_1=1,
        ExDrpAvcLevel1_2=2,
        ExDrpAvcLevel1_3=3,
        ExDrpAvcLevel2_=4,
        ExDrpAvcLevel2_1=5,
        ExDrpAvcLevel2_2=6,
        ExDrpAvcLevel3_=7,
        ExDrpAvcLevel3_1=8,
        ExDrpAvcLevel3_2=9,
        ExDrpAvcLevel4_=10,
        ExDrpAvcLevel4_1=11,
        ExDrpAvcLevel4_2=12,
        ExDrpAvcLevel5_=13,
        ExDrpAvcLevel5_1=14,
    };

public interface IVolumeCallback
{
    /// <summary>
    /// IsMute is marshalled as one byte. The volume passed to OnNotifyVolumeChange is an int whose
    /// range is not fixed here.
    /// </summary>
    void OnNotifyVolumeStatus([MarshalAs(UnmanagedType.U1)]bool IsMute);
    void OnNotifyVolumeChange(int volume);
}

}
