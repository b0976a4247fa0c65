/*
 * Exposes the functions of the native library HLC2_DLL64.dll to managed code. Each private extern
 * binds one export through its EntryPoint string. Each public method with the HLC2_ prefix
 * forwards its arguments to that extern and returns the native uint status unchanged; the HLC2_
 * constants name the possible codes. HLC2_Open or HLC2_OpenByIndex writes a handle through a ref
 * IntPtr, and the caller then passes that handle by value to every other call that takes
 * hlc2Handle. The class has no fields, so calls share no managed state. The measurement and buffer
 * readers do more work: they set up packed fixed-width structs, let the DLL fill them or an
 * unmanaged block, then copy raw uints or parse fixed-width character fields into doubles, and
 * free the unmanaged memory in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace HLC2DllConnect
{
    /// <summary>
    /// HLC2Dllラッパークラス
    /// </summary>
    public class HLC2DllWrapper
    {
		/// <summary>
		/// 正常終了
		/// </summary>
		public const int HLC2_OK = 0;
		/// <summary>
		/// ハンドル不正
		/// </summary>
		public const int HLC2_INVALID_HANDLE = 1;
		/// <summary>
		/// ケーブル未認識
		/// </summary>
		public const int HLC2_DEVICE_NOT_FOUND = 2;
		/// <summary>
		/// ドライバ未着
		/// </summary>
		public const int HLC2_DEVICE_NOT_OPENED = 3;
		/// <summary>
		/// コントローラエラー
		/// </summary>
		public const int HLC2_CONTROLLER_ERROR = 4;
		/// <summary>
		/// 引数エラー
		/// </summary>
		public const int HLC2_INVALID_PARAMETER = 5;
		/// <summary>
		/// 通信エラー
		/// </summary>
		public const int HLC2_RECEIVE_ERROR = 6;
		/// <summary>
		/// ファイルオープンエラー
		/// </summary>
		public const int HLC2_FILE_OPEN_ERROR = 7;
		/// <summary>
		/// ファイル作成エラー
		/// </summary>
		public const int HLC2_FILE_CREATE_ERROR = 8;
		/// <summary>
		/// メモリ確保エラー
		/// </summary>
		public const int HLC2_SHORTAGE_MEMORY = 9;

		/// <summary>
		/// オープン
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OpenByIndex")]
		private static extern uint OpenByIndex(uint nIndex,ref IntPtr hlc2Handle);

		/// <summary>
		/// カウント
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetCount")]
		private static extern uint GetCount(ref uint count);

		/// <summary>
		/// 初期化
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_Init")]
		private static extern uint Init(IntPtr hlc2Handle);

		/// <summary>
		/// 終了
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_Close")]
		private static extern uint Close(IntPtr hlc2Handle);

		/// <summary>
		/// シリアル番号取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetSerialNumber")]
		private static extern uint GetSerialNumber(uint index, StringBuilder serialNumberBuffer);

		/// <summary>
		/// オープン
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_Open")]
		private static extern uint Open(ref IntPtr hlc2Handle, StringBuilder serialNumber);

		/// <summary>
		/// エラー取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetLastError")]
		private static extern uint DLL_GetLastError(ref uint dwResponseCode);

		/// <summary>
		/// ヘッダ設定
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadSetupMode")]
		private static extern uint HeadSetupMode(IntPtr hlc2Handle, uint head, uint io, ref uint reflect, byte bccFlg);

		/// <summary>
		/// ヘッド照光光量調整
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadFloodLightAjust")]
		private static extern uint HeadFloodLightAjust(IntPtr hlc2Handle, uint head, uint io, ref uint info, byte bccFlg);

		/// <summary>
		/// 照光光量演算の実行、リセット
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecFloodLight")]
		private static extern uint ExecFloodLight(IntPtr hlc2Handle, uint head, uint io, ref uint status, byte bccFlg);

		/// <summary>
		/// アラーム遅延時間
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadAlarmDelayTimes")]
		private static extern uint HeadAlarmDelayTimes(IntPtr hlc2Handle, uint head, uint io, ref uint count, byte bccFlg);

		/// <summary>
		/// 高速度表示の測定モード設定
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadHMeasureMode")]
		private static extern uint HeadHMeasureMode(IntPtr hlc2Handle, uint head, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 測定ワーク選択
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadMeasureWorkBasis")]
		private static extern uint HeadMeasureWorkBasis(IntPtr hlc2Handle, uint head, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 補正値出力演算の測定値A
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadCalibMeasureValueA")]
		private static extern uint HeadCalibMeasureValueA(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// 膜厚演算の補正値A
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadCalibCorrectValueA")]
		private static extern uint HeadCalibCorrectValueA(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// 膜厚演算の測定値B
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadCalibMeasureValueB")]
		private static extern uint HeadCalibMeasureValueB(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// 膜厚演算の補正値B
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadCalibCorrectValueB")]
		private static extern uint HeadCalibCorrectValueB(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// 膜厚演算の実行、解除
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecCaliburation")]
		private static extern uint ExecCaliburation(IntPtr hlc2Handle, uint head, uint io, ref uint status, byte bccFlg);

		/// <summary>
		/// ヘッド　レーザーパワー ON/OFF
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadLaserOff")]
		private static extern uint HeadLaserOff(IntPtr hlc2Handle, uint head, uint io, ref uint onOff, byte bccFlg);

		/// <summary>
		/// 波形取込み
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetLightWaveData")]
		private static extern uint GetLightWaveData(IntPtr hlc2Handle, uint head, ref uint value, byte bccFlg);

		/// <summary>
		/// ピーク検索最小レベル
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadPeakSearchMinLevel")]
		private static extern uint HeadPeakSearchMinLevel(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg);

		/// <summary>
		/// 受光素子調整エリアA
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadEmissionAdjustmentAreaA")]
		private static extern uint HeadEmissionAdjustmentAreaA(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg);

		/// <summary>
		/// 受光素子調整エリアB
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadEmissionAdjustmentAreaB")]
		private static extern uint HeadEmissionAdjustmentAreaB(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg);

		/// <summary>
		/// メディアンフィルタ
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadMedianFilter")]
		private static extern uint HeadMedianFilter(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg);

		/// <summary>
		/// 測定対象物範囲始点A
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadMeasuringRangePointA")]
		private static extern uint HeadMeasuringRangePointA(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg);

		/// <summary>
		/// 測定対象物範囲始点B
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_HeadMeasuringRangePointB")]
		private static extern uint HeadMeasuringRangePointB(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg);

		/// <summary>
		/// パターン
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutPattern")]
		private static extern uint OutPattern(IntPtr hlc2Handle, uint outVal, uint io, ref uint pattern, byte bccFlg);

		/// <summary>
		/// 測定ワーク
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutMeasureWork")]
		private static extern uint OutMeasureWork(IntPtr hlc2Handle, uint outVal, uint io, ref uint work, byte bccFlg);

		/// <summary>
		/// 膜厚演算の計算内容
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutReflectionCalc")]
		private static extern uint OutReflectionCalc(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 膜厚演算の屈折率
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutReflectionRate")]
		private static extern uint OutReflectionRate(IntPtr hlc2Handle, uint outVal, uint io, ref double rate, byte bccFlg);

		/// <summary>
		/// ゼロセット
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutZeroSet")]
		private static extern uint OutZeroSet(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// タイミング
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutTiming")]
		private static extern uint OutTiming(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// リセット
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutReset")]
		private static extern uint OutReset(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// ホールド
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutHold")]
		private static extern uint OutHold(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 測定モード
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutMeasureMode")]
		private static extern uint OutMeasureMode(IntPtr hlc2Handle, uint outVal, uint io, ref uint mode, byte bccFlg);

		/// <summary>
		/// フィルタ選択
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutFilterSelect")]
		private static extern uint OutFilterSelect(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);
            
		/// <summary>
		/// 移動平均回数・表示分解能値
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutAverageTimes")]
		private static extern uint OutAverageTimes(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// カットオフ周波数
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutCutOffCycle")]
		private static extern uint OutCutOffCycle(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// スパン
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutSpan")]
		private static extern uint OutSpan(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// オフセット入力
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutOffsetInput")]
		private static extern uint OutOffsetInput(IntPtr hlc2Handle, uint outVal, uint io, ref double offset, byte bccFlg);

		/// <summary>
		/// 絶対値判定上限値
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutDecisionMax")]
		private static extern uint OutDecisionMax(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// 絶対値判定下限値
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutDecisionMin")]
		private static extern uint OutDecisionMin(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// 高低値判定HIS
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutDecisionHisMax")]
		private static extern uint OutDecisionHisMax(IntPtr hlc2Handle, uint outVal, uint io, ref double his, byte bccFlg);

		/// <summary>
		/// 高低値判定HIS
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutDecisionHisMin")]
		private static extern uint OutDecisionHisMin(IntPtr hlc2Handle, uint outVal, uint io, ref double his, byte bccFlg);
            
		/// <summary>
		/// スケーリングの測定値A
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutScalingMeasureValueA")]
		private static extern uint OutScalingMeasureValueA(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// スケーリングの測定値B
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutScalingMeasureValueB")]
		private static extern uint OutScalingMeasureValueB(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// スケーリングの電圧値A
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutScalingVoltageValueA")]
		private static extern uint OutScalingVoltageValueA(IntPtr hlc2Handle, uint outVal, uint io, ref double voltage, byte bccFlg);

		/// <summary>
		/// スケーリングの電圧値B
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutScalingVoltageValueB")]
		private static extern uint OutScalingVoltageValueB(IntPtr hlc2Handle, uint outVal, uint io, ref double voltage, byte bccFlg);

		/// <summary>
		/// スケーリング演算実行、解除
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecAnalogScaling")]
		private static extern uint ExecAnalogScaling(IntPtr hlc2Handle, uint outVal, uint io, uint status, byte bccFlg);
            
		/// <summary>
		/// アナログ出力
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutAnalogOutOnAlarm")]
		private static extern uint OutAnalogOutOnAlarm(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 固定値入力
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutFixedValueInput")]
		private static extern uint OutFixedValueInput(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// アナログ出力
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutAnalogOutOnUnfixed")]
		private static extern uint OutAnalogOutOnUnfixed(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg);

		/// <summary>
		/// デジタル出力 
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutDegitalOutOnAlarm")]
		private static extern uint OutDegitalOutOnAlarm(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// アラーム遅延時間 
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutAlarmDelayChange")]
		private static extern uint OutAlarmDelayChange(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);


		/// <summary>
		/// 出力部計算値の表示桁数
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_OutDispDigit")]
		private static extern uint OutDispDigit(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 段差/膜厚測定値取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetMeasureValue")]
		private static extern uint GetMeasureValue(IntPtr hlc2Handle, uint outVal, ref double value, byte bccFlg);

		/// <summary>
		/// アラーム状態取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetAlarmState")]
		private static extern uint GetAlarmState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg);

		/// <summary>
		/// ストローブ状態取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetStrobeState")]
		private static extern uint GetStrobeState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg);

		/// <summary>
		/// 高ランプ　判定状態取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetHighState")]
		private static extern uint GetHighState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg);

		/// <summary>
		/// GOランプ 判定状態取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetGoState")]
		private static extern uint GetGoState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg);

		/// <summary>
		/// 低ランプ 判定状態取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetLowState")]
		private static extern uint GetLowState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg);

		/// <summary>
		/// サンプリング周期
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_CmnSamplingCycle")]
		private static extern uint CmnSamplingCycle(IntPtr hlc2Handle, uint io, ref uint cycle, byte bccFlg);

		/// <summary>
		/// 干渉防止機能
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_CmnPreventInterference")]
		private static extern uint CmnPreventInterference(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 端子入力
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_CmnTerminalInputCtrl")]
		private static extern uint CmnTerminalInputCtrl(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 端子入力チャタリング
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_CmnTerminalInputChattering")]
		private static extern uint CmnTerminalInputChattering(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 2出力部計算結果取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_Get2OutMeasureValue")]
		private static extern uint Get2OutMeasureValue(IntPtr hlc2Handle, ref HLC2_OUTMEASUREVALUE outMeasureValue, byte bccFlg);
		
		/// <summary>
		/// 全出力部演算結果取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetOutAll")]
		private static extern uint GetOutAll(IntPtr hlc2Handle, ref HLC2_OUTALL_DATA outAllData, byte bccFlg);

		
		/// <summary>
		/// Binds the export HLC2_CmnOffDaley, keeping its spelling, because the EntryPoint string
		/// is the name looked up in the DLL. Like the other Cmn imports, it takes the handle, io
		/// and a ref uint, and has no head or outVal argument.
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_CmnOffDaley")]
		private static extern uint CmnOffDaley(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		///出力部設定複写
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecOutConfigCopy")]
		private static extern uint ExecOutConfigCopy(IntPtr hlc2Handle, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// メモリ切換優先度選択
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysMemChangePriority")]
		private static extern uint SysMemChangePriority(IntPtr hlc2Handle, uint io, ref uint priority, byte bccFlg);
		
		/// <summary>
		/// メモリ切換
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecMemChange")]
		private static extern uint ExecMemChange(IntPtr hlc2Handle, uint io, ref uint memNo, byte bccFlg);

		/// <summary>
		/// メモリ複写
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecMemCopy")]
		private static extern uint ExecMemCopy(IntPtr hlc2Handle, ref HLC2_MEMCOPY memCopy,byte bccFlg);
		/// <summary>
		/// メモリ消去
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecMemInitialize")]
		private static extern uint ExecMemInitialize(IntPtr hlc2Handle, ref uint selectVal, byte bccFlg);
		/// <summary>
		/// メモリ保存
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecMemSave")]
		private static extern uint ExecMemSave(IntPtr hlc2Handle, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// RS232Cボーレート
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysRs232cBaudrate")]
		private static extern uint SysRs232cBaudrate(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
		/// <summary>
		/// RS232Cデータ長
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysRs232cDataLen")]
		private static extern uint SysRs232cDataLen(IntPtr hlc2Handle, uint io, ref uint length, byte bccFlg);
		/// <summary>
		/// RS232Cパリティ
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysRs232cParity")]
		private static extern uint SysRs232cParity(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
		/// <summary>
		/// RS232C出力モード
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysRs232cOutMode")]
		private static extern uint SysRs232cOutMode(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
		/// <summary>
		/// RS232C出力内容
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysRs232cOutType")]
		private static extern uint SysRs232cOutType(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
        
		/// <summary>
		/// コントローラ計算値更新周期切換
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysMeasureUpdateCycle")]
		private static extern uint SysMeasureUpdateCycle(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 操作部開始No
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysConsoleStartNo")]
		private static extern uint SysConsoleStartNo(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);

		/// <summary>
		/// 操作部パネルロック
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_SysConsolePanelLock")]
		private static extern uint SysConsolePanelLock(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
        
		

		/// <summary>
		/// バッファリング　モード切換
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferingMode")]
		private static extern uint BufferingMode(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
            
		/// <summary>
		/// バッファリングデータ通信方式
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferingType")]
		private static extern uint BufferingType(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
            
		/// <summary>
		/// バッファリング　サンプリングレート
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferingRate")]
		private static extern uint BufferingRate(IntPtr hlc2Handle, uint io, ref uint rate, byte bccFlg);
            
		/// <summary>
		/// バッファリング　総データ数
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferStoreNum")]
		private static extern uint BufferStoreNum(IntPtr hlc2Handle, uint io, ref uint num, byte bccFlg);
            
		/// <summary>
		/// バッファリング　サンプリングトリガ後データ数
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferSampleTriggerStoreNum")]
		private static extern uint BufferSampleTriggerStoreNum(IntPtr hlc2Handle, uint io, ref uint num, byte bccFlg);
            
		/// <summary>
		/// バッファリング　トリガポイント
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferTriggerPoint")]
		private static extern uint BufferTriggerPoint(IntPtr hlc2Handle, uint io, ref uint num, byte bccFlg);
            
		/// <summary>
		/// バッファリング　トリガ収集ディレイ
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferTriggerDelay")]
		private static extern uint BufferTriggerDelay(IntPtr hlc2Handle, uint io, ref uint value, byte bccFlg);
            
		/// <summary>
		/// バッファリング　開始/トリガ条件
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferEventCondition")]
		private static extern uint BufferEventCondition(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg);
            
		/// <summary>
		/// バッファリング実行、停止
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_ExecBuffering")]
		private static extern uint ExecBuffering(IntPtr hlc2Handle, uint io, ref uint status, byte bccFlg);
            
		/// <summary>
		/// バッファリング　セルフストップ
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_BufferSelfStop")]
		private static extern uint BufferSelfStop(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg);
            
		/// <summary>
		/// バッファリング状態取得
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetBufferState")]
		private static extern uint GetBufferState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg);
            
		/// <summary>
		/// バッファリング　最新収集サンプリングデータNo.
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetBufferFinalDataPoint")]
		private static extern uint GetBufferFinalDataPoint(IntPtr hlc2Handle, uint outVal, ref uint num, byte bccFlg);
            
		/// <summary>
		/// バッファリング　中のトリガカウント
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetBufferTriggerCount")]
		private static extern uint GetBufferTriggerCount(IntPtr hlc2Handle, uint outVal, ref uint count, byte bccFlg);
            
		/// <summary>
		/// バッファリング　データ取込み(通常モード用)
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetBufferDataNormal")]
		private static extern uint GetBufferDataNormal(IntPtr hlc2Handle, uint outVal, ref HLC2_BUFFERNORMAL bufferNormal, byte bccFlg);
            
		/// <summary>
		/// バッファリング　データ取込み(高速モード用)
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetBufferDataRapid")]
		private static extern uint GetBufferDataRapid(IntPtr hlc2Handle, uint outVal, ref HLC2_BUFFERRAPID bufferRapid, ref uint selectVal, byte bccFlg);
            
		/// <summary>
		/// バッファリング　データ取込み(バイナリモード用)
		/// </summary>
		[DllImport("HLC2_DLL64.dll",EntryPoint = "HLC2_GetBufferBinaryData")]
		private static extern uint GetBufferBinaryData(IntPtr hlc2Handle, uint outVal, ref HLC2_BUFFERBINARY bufferBinary, byte bccFlg);

        /// <summary>
        /// HLC2_OpenByIndex関数
        /// </summary>
        public uint HLC2_OpenByIndex(uint index, ref IntPtr hlc2Handle)
		{
			// Starts at 0, the value of HLC2_OK, but the next statement always overwrites it with
			// the native result, so the wrapper never reports success on its own.
			uint ret = 0;

			// Passes the caller's IntPtr by reference so the DLL can store the new handle in it;
			// that handle is what the other calls take as hlc2Handle.
			ret = OpenByIndex(index,ref hlc2Handle);

			// Returns the native status as is. No wrapper in this class turns a non-zero code into
			// an exception, so the caller must compare the result with the HLC2_ constants.
			return ret;
		}

        /// <summary>
        /// HLC2_GetCount関数
        /// </summary>
        public uint HLC2_GetCount(ref uint count)
		{
			uint ret = 0;

			// The DLL writes the count through the reference into the caller's variable. Success
			// or failure comes back only in the return value.
			ret = GetCount(ref count);

			return ret;
		}

        /// <summary>
        /// HLC2_Init関数
        /// </summary>
        public uint HLC2_Init(IntPtr hlc2Handle)
		{
			uint ret = 0;

			// The handle goes by value, so the DLL cannot replace the caller's handle variable
			// here.
			ret = Init(hlc2Handle);

			return ret;
		}

        /// <summary>
        /// HLC2_Close関数
        /// </summary>
        public uint HLC2_Close(IntPtr hlc2Handle)
		{
			uint ret = 0;

			// Closing also takes the handle by value, so the caller's variable still holds the old
			// IntPtr afterwards; nothing in this class clears it.
			ret = Close(hlc2Handle);

			return ret;
		}

        /// <summary>
        /// HLC2_GetSerialNumber関数
        /// </summary>
        public uint HLC2_GetSerialNumber(uint index, StringBuilder serialNumberBuffer)
		{
			uint ret = 0;

			// A StringBuilder parameter is marshaled as a writable character buffer whose capacity
			// sets how much the native side may fill. With the DllImport default character set, it
			// is sent as an ANSI string, so the caller must give enough capacity before the call.
			ret = GetSerialNumber(index,serialNumberBuffer);

			return ret;
		}

        /// <summary>
        /// HLC2_Open関数
        /// </summary>
        public uint HLC2_Open(ref IntPtr hlc2Handle,StringBuilder serialNumber)
		{
			uint ret = 0;

			// The serial number travels in as text in the StringBuilder, and the handle comes back
			// through the ref IntPtr, as with HLC2_OpenByIndex.
			ret = Open(ref hlc2Handle,serialNumber);

			return ret;
		}

        /// <summary>
        /// HLC2_GetLastError関数
        /// </summary>
        public uint HLC2_GetLastError(ref uint dwResponseCode)
		{
			uint ret = 0;

			// The extern is named DLL_GetLastError, but its EntryPoint still selects
			// HLC2_GetLastError. The code it reports is written into dwResponseCode through the
			// reference.
			ret = DLL_GetLastError(ref dwResponseCode);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadSetupMode関数
        /// </summary>
        public uint HLC2_HeadSetupMode(IntPtr hlc2Handle, uint head, uint io, ref uint reflect, byte bccFlg)
		{
			uint ret = 0;

			// Forwards head and io by value and reflect by reference, so whatever the DLL stores
			// in reflect is visible to the caller after the call.
			ret = HeadSetupMode(hlc2Handle,head,io,ref reflect, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadFloodLightAjust関数
        /// </summary>
        public uint HLC2_HeadFloodLightAjust(IntPtr hlc2Handle, uint head, uint io, ref uint info, byte bccFlg)
		{
			uint ret = 0;

			// Keeps the spelling FloodLightAjust, because the export is found by the EntryPoint
			// string when the function is first called; info is passed by reference.
			ret = HeadFloodLightAjust(hlc2Handle, head, io, ref info, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecFloodLight関数
        /// </summary>
        public uint HLC2_ExecFloodLight(IntPtr hlc2Handle, uint head, uint io, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// Here status goes by reference, unlike HLC2_ExecAnalogScaling, whose status is passed
			// by value and so cannot carry a value back.
			ret = ExecFloodLight(hlc2Handle, head, io, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadAlarmDelayTimes関数
        /// </summary>
        public uint HLC2_HeadAlarmDelayTimes(IntPtr hlc2Handle, uint head, uint io, ref uint count, byte bccFlg)
		{
			uint ret = 0;

			// Passes count by reference to HLC2_HeadAlarmDelayTimes with the same head and io
			// arguments as the other head calls.
			ret = HeadAlarmDelayTimes(hlc2Handle, head, io, ref count, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadHMeasureMode関数
        /// </summary>
        public uint HLC2_HeadHMeasureMode(IntPtr hlc2Handle, uint head, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // selectVal is passed by reference, so the DLL may read it and may also leave a new
            // value in it.
            ret = HeadHMeasureMode(hlc2Handle, head, io, ref selectVal, bccFlg);

            return ret;
        }

        /// <summary>
        /// HLC2_HeadMeasureWorkBasis関数
        /// </summary>
        public uint HLC2_HeadMeasureWorkBasis(IntPtr hlc2Handle, uint head, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // Same call shape as HLC2_HeadHMeasureMode; only the export called differs.
            ret = HeadMeasureWorkBasis(hlc2Handle, head, io, ref selectVal, bccFlg);

            return ret;
        }

        /// <summary>
        /// HLC2_HeadCalibMeasureValueA関数
        /// </summary>
        public uint HLC2_HeadCalibMeasureValueA(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// A ref double is passed as a pointer to the caller's 8-byte value, so the DLL reads
			// and writes a binary double directly, with no text conversion.
			ret = HeadCalibMeasureValueA(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadCalibCorrectValueA関数
        /// </summary>
        public uint HLC2_HeadCalibCorrectValueA(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// One of four calibration wrappers with the same signature (measure A, correct A,
			// measure B, correct B); each forwards to its own export.
			ret = HeadCalibCorrectValueA(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadCalibMeasureValueB関数
        /// </summary>
        public uint HLC2_HeadCalibMeasureValueB(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// Forwards to the export for measure value B; the arguments are handled as in
			// HLC2_HeadCalibMeasureValueA.
			ret = HeadCalibMeasureValueB(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadCalibCorrectValueB関数
        /// </summary>
        public uint HLC2_HeadCalibCorrectValueB(IntPtr hlc2Handle, uint head, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// Forwards to the export for correct value B; value is a ref double, like the other
			// three calibration values.
			ret = HeadCalibCorrectValueB(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecCaliburation関数
        /// </summary>
        public uint HLC2_ExecCaliburation(IntPtr hlc2Handle, uint head, uint io, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// The name ExecCaliburation matches the EntryPoint string and must match the DLL's
			// export; status is passed by reference.
			ret = ExecCaliburation(hlc2Handle, head, io, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadLaserOff関数
        /// </summary>
        public uint HLC2_HeadLaserOff(IntPtr hlc2Handle, uint head, uint io, ref uint onOff, byte bccFlg)
		{
			uint ret = 0;

			// Passes onOff by reference to the export HLC2_HeadLaserOff; the wrapper attaches no
			// meaning to its value.
			ret = HeadLaserOff(hlc2Handle, head, io, ref onOff, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetLightWaveData関数
        /// </summary>
        public uint HLC2_GetLightWaveData(IntPtr hlc2Handle, uint head, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// It is the only head call with no io argument. value is a single uint by reference,
			// so the DLL receives the address of one uint, not of a larger buffer.
			ret = GetLightWaveData(hlc2Handle, head, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadPeakSearchMinLevel関数
        /// </summary>
        public uint HLC2_HeadPeakSearchMinLevel(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// Forwards head, io and a ref uint value to HLC2_HeadPeakSearchMinLevel.
			ret = HeadPeakSearchMinLevel(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadEmissionAdjustmentAreaA関数
        /// </summary>
        public uint HLC2_HeadEmissionAdjustmentAreaA(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// Area A wrapper; HLC2_HeadEmissionAdjustmentAreaB has the same signature and calls
			// the B export.
			ret = HeadEmissionAdjustmentAreaA(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadEmissionAdjustmentAreaB関数
        /// </summary>
        public uint HLC2_HeadEmissionAdjustmentAreaB(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// Calls the B export with the same argument shape as the area A wrapper.
			ret = HeadEmissionAdjustmentAreaB(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadMedianFilter関数
        /// </summary>
        public uint HLC2_HeadMedianFilter(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// Forwards to HLC2_HeadMedianFilter; value is passed by reference.
			ret = HeadMedianFilter(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadMeasuringRangePointA関数
        /// </summary>
        public uint HLC2_HeadMeasuringRangePointA(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// Range point A; HLC2_HeadMeasuringRangePointB differs only in the export it calls.
			ret = HeadMeasuringRangePointA(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_HeadMeasuringRangePointB関数
        /// </summary>
        public uint HLC2_HeadMeasuringRangePointB(IntPtr hlc2Handle, uint head, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// Calls the B export, passing value by reference like the A wrapper.
			ret = HeadMeasuringRangePointB(hlc2Handle, head, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutPattern関数
        /// </summary>
        public uint HLC2_OutPattern(IntPtr hlc2Handle, uint outVal, uint io, ref uint pattern, byte bccFlg)
		{
			uint ret = 0;

			// The Out calls take outVal and io by value, then one value by reference; here that
			// value is pattern.
			ret = OutPattern(hlc2Handle, outVal, io, ref pattern, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutMeasureWork関数
        /// </summary>
        public uint HLC2_OutMeasureWork(IntPtr hlc2Handle, uint outVal, uint io, ref uint work, byte bccFlg)
		{
			uint ret = 0;

			// Passes work by reference to HLC2_OutMeasureWork.
			ret = OutMeasureWork(hlc2Handle, outVal, io, ref work, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutReflectionCalc関数
        /// </summary>
        public uint HLC2_OutReflectionCalc(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Passes selectVal by reference to HLC2_OutReflectionCalc.
			ret = OutReflectionCalc(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutReflectionRate関数
        /// </summary>
        public uint HLC2_OutReflectionRate(IntPtr hlc2Handle, uint outVal, uint io, ref double rate, byte bccFlg)
		{
			uint ret = 0;

			// rate is a ref double, so the DLL reads and writes the caller's 8-byte value
			// directly.
			ret = OutReflectionRate(hlc2Handle, outVal, io, ref rate, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutZeroSet関数
        /// </summary>
        public uint HLC2_OutZeroSet(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards outVal, io and a ref selectVal to HLC2_OutZeroSet.
			ret = OutZeroSet(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutTiming関数
        /// </summary>
        public uint HLC2_OutTiming(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Same argument shape as HLC2_OutZeroSet, forwarded to HLC2_OutTiming.
			ret = OutTiming(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutReset関数
        /// </summary>
        public uint HLC2_OutReset(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Same argument shape, forwarded to HLC2_OutReset.
			ret = OutReset(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutHold関数
        /// </summary>
        public uint HLC2_OutHold(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Same argument shape, forwarded to HLC2_OutHold.
			ret = OutHold(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutMeasureMode関数
        /// </summary>
        public uint HLC2_OutMeasureMode(IntPtr hlc2Handle, uint outVal, uint io, ref uint mode, byte bccFlg)
		{
			uint ret = 0;

			// mode is passed by reference to HLC2_OutMeasureMode.
			ret = OutMeasureMode(hlc2Handle, outVal, io, ref mode, bccFlg);

			return ret;
		}
            
        /// <summary>
        /// HLC2_OutFilterSelect関数
        /// </summary>
        public uint HLC2_OutFilterSelect(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // Forwards a ref selectVal to HLC2_OutFilterSelect.
            ret = OutFilterSelect(hlc2Handle, outVal, io, ref selectVal, bccFlg);

            return ret;
        }

        /// <summary>
        /// HLC2_OutAverageTimes関数
        /// </summary>
        public uint HLC2_OutAverageTimes(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_OutAverageTimes.
			ret = OutAverageTimes(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutCutOffCycle関数
        /// </summary>
        public uint HLC2_OutCutOffCycle(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_OutCutOffCycle.
			ret = OutCutOffCycle(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutSpan関数
        /// </summary>
        public uint HLC2_OutSpan(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// value is a ref double, passed straight to HLC2_OutSpan as a pointer to the caller's
			// double.
			ret = OutSpan(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutOffsetInput関数
        /// </summary>
        public uint HLC2_OutOffsetInput(IntPtr hlc2Handle, uint outVal, uint io, ref double offset, byte bccFlg)
		{
			uint ret = 0;

			// offset is a ref double forwarded to HLC2_OutOffsetInput.
			ret = OutOffsetInput(hlc2Handle, outVal, io, ref offset, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutDecisionMax関数
        /// </summary>
        public uint HLC2_OutDecisionMax(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// Upper limit wrapper; HLC2_OutDecisionMin has the same signature and calls the Min
			// export.
			ret = OutDecisionMax(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutDecisionMin関数
        /// </summary>
        public uint HLC2_OutDecisionMin(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref double to HLC2_OutDecisionMin.
			ret = OutDecisionMin(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutDecisionHisMax関数
        /// </summary>
        public uint HLC2_OutDecisionHisMax(IntPtr hlc2Handle, uint outVal, uint io, ref double his, byte bccFlg)
		{
			uint ret = 0;

			// his is a ref double forwarded to HLC2_OutDecisionHisMax.
			ret = OutDecisionHisMax(hlc2Handle, outVal, io, ref his, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutDecisionHisMin関数
        /// </summary>
        public uint HLC2_OutDecisionHisMin(IntPtr hlc2Handle, uint outVal, uint io, ref double his, byte bccFlg)
		{
			uint ret = 0;

			// Same shape as the HisMax wrapper, forwarded to HLC2_OutDecisionHisMin.
			ret = OutDecisionHisMin(hlc2Handle, outVal, io, ref his, bccFlg);

			return ret;
		}
            
        /// <summary>
        /// HLC2_OutScalingMeasureValueA関数
        /// </summary>
        public uint HLC2_OutScalingMeasureValueA(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// One of four scaling wrappers with ref double values (measure A, measure B, voltage
			// A, voltage B), each calling its own export.
			ret = OutScalingMeasureValueA(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutScalingMeasureValueB関数
        /// </summary>
        public uint HLC2_OutScalingMeasureValueB(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// Forwards to the export for scaling measure value B.
			ret = OutScalingMeasureValueB(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutScalingVoltageValueA関数
        /// </summary>
        public uint HLC2_OutScalingVoltageValueA(IntPtr hlc2Handle, uint outVal, uint io, ref double voltage, byte bccFlg)
		{
			uint ret = 0;

			// voltage is a ref double forwarded to HLC2_OutScalingVoltageValueA.
			ret = OutScalingVoltageValueA(hlc2Handle, outVal, io, ref voltage, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutScalingVoltageValueB関数
        /// </summary>
        public uint HLC2_OutScalingVoltageValueB(IntPtr hlc2Handle, uint outVal, uint io, ref double voltage, byte bccFlg)
		{
			uint ret = 0;

			// voltage is a ref double forwarded to HLC2_OutScalingVoltageValueB.
			ret = OutScalingVoltageValueB(hlc2Handle, outVal, io, ref voltage, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecAnalogScaling関数
        /// </summary>
        public uint HLC2_ExecAnalogScaling(IntPtr hlc2Handle, uint outVal, uint io, uint status, byte bccFlg)
		{
			uint ret = 0;

			// status goes by value, so the DLL cannot return anything through it; only the
			// returned code reports the outcome.
			ret = ExecAnalogScaling(hlc2Handle, outVal, io, status, bccFlg);

			return ret;
		}
            
        /// <summary>
        /// HLC2_OutAnalogOutOnAlarm関数
        /// </summary>
        public uint HLC2_OutAnalogOutOnAlarm(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_OutAnalogOutOnAlarm.
			ret = OutAnalogOutOnAlarm(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutFixedValueInput関数
        /// </summary>
        public uint HLC2_OutFixedValueInput(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// value is a ref double forwarded to HLC2_OutFixedValueInput.
			ret = OutFixedValueInput(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutAnalogOutOnUnfixed関数
        /// </summary>
        public uint HLC2_OutAnalogOutOnUnfixed(IntPtr hlc2Handle, uint outVal, uint io, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// value is a ref double forwarded to HLC2_OutAnalogOutOnUnfixed.
			ret = OutAnalogOutOnUnfixed(hlc2Handle, outVal, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutDegitalOutOnAlarm関数
        /// </summary>
        public uint HLC2_OutDegitalOutOnAlarm(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// The spelling Degital matches the EntryPoint string the DLL is searched for;
			// selectVal is passed by reference.
			ret = OutDegitalOutOnAlarm(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_OutAlarmDelayChange関数
        /// </summary>
        public uint HLC2_OutAlarmDelayChange(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_OutAlarmDelayChange.
			ret = OutAlarmDelayChange(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}
            

        /// <summary>
        /// HLC2_OutDispDigit関数
        /// </summary>
        public uint HLC2_OutDispDigit(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // Forwards a ref selectVal to HLC2_OutDispDigit.
            ret = OutDispDigit(hlc2Handle, outVal, io, ref selectVal, bccFlg);

            return ret;
        }

        /// <summary>
        /// HLC2_GetMeasureValue関数
        /// </summary>
        public uint HLC2_GetMeasureValue(IntPtr hlc2Handle, uint outVal, ref double value, byte bccFlg)
		{
			uint ret = 0;

			// Takes outVal but no io. The DLL writes a binary double through the reference, so no
			// text parsing happens here, unlike HLC2_Get2OutMeasureValue.
			ret = GetMeasureValue(hlc2Handle, outVal, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetAlarmState関数
        /// </summary>
        public uint HLC2_GetAlarmState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// The state getters take outVal and a ref uint status, with no io; this one calls
			// HLC2_GetAlarmState.
			ret = GetAlarmState(hlc2Handle, outVal, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetStrobeState関数
        /// </summary>
        public uint HLC2_GetStrobeState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// Same shape as the alarm getter, forwarded to HLC2_GetStrobeState.
			ret = GetStrobeState(hlc2Handle, outVal, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetHighState関数
        /// </summary>
        public uint HLC2_GetHighState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// Same shape, forwarded to HLC2_GetHighState.
			ret = GetHighState(hlc2Handle, outVal, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetGoState関数
        /// </summary>
        public uint HLC2_GetGoState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// Same shape, forwarded to HLC2_GetGoState.
			ret = GetGoState(hlc2Handle, outVal, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetLowState関数
        /// </summary>
        public uint HLC2_GetLowState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// Same shape, forwarded to HLC2_GetLowState.
			ret = GetLowState(hlc2Handle, outVal, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_CmnSamplingCycle関数
        /// </summary>
        public uint HLC2_CmnSamplingCycle(IntPtr hlc2Handle, uint io, ref uint cycle, byte bccFlg)
		{
			uint ret = 0;

			// The Cmn calls take only the handle, io and one ref value; this one passes cycle to
			// HLC2_CmnSamplingCycle.
			ret = CmnSamplingCycle(hlc2Handle, io, ref cycle, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_CmnPreventInterference関数
        /// </summary>
        public uint HLC2_CmnPreventInterference(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_CmnPreventInterference.
			ret = CmnPreventInterference(hlc2Handle, io , ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_CmnTerminalInputCtrl関数
        /// </summary>
        public uint HLC2_CmnTerminalInputCtrl(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_CmnTerminalInputCtrl.
			ret = CmnTerminalInputCtrl(hlc2Handle, io , ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_CmnTerminalInputChattering関数
        /// </summary>
        public uint HLC2_CmnTerminalInputChattering(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_CmnTerminalInputChattering.
			ret = CmnTerminalInputChattering(hlc2Handle, io , ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_Get2OutMeasureValue関数
        /// </summary>
        public uint HLC2_Get2OutMeasureValue(IntPtr hlc2Handle, ref double[] measureValueArray,byte bccFlg)
		{
			// Replaces whatever array the caller passed with a new two-element array, one slot per
			// entry in HLC2_OUTMEASUREVALUE.numeric; the old array is not written to.
			measureValueArray = new double[2];
			// Both pointers start at IntPtr.Zero so the finally block can free them even if an
			// allocation throws; FreeCoTaskMem does nothing with a zero pointer.
			IntPtr measureNumeric0 = IntPtr.Zero;
			IntPtr measureNumeric1 = IntPtr.Zero;
			uint ret = 0;
			HLC2_OUTMEASUREVALUE measureValue = new HLC2_OUTMEASUREVALUE();
			// Creates the two-element array that SizeConst=2 declares, so the struct is laid out
			// inline as 22 bytes when passed by reference.
			measureValue.numeric = new HLC2_NUMERIC11[2];
			for(int i = 0; i < 2; i++)
			{
				// Sizes the byte arrays to their SizeConst lengths, 3 and 6, so each entry fills
				// the full 11-byte HLC2_NUMERIC11 layout before the call.
				measureValue.numeric[i].intVal = new byte[3];
				measureValue.numeric[i].decimalVal = new byte[6];
			}
			// The DLL fills both entries through the ref struct. ret keeps the status, and the
			// conversion below runs whatever that status is.
			ret = Get2OutMeasureValue(hlc2Handle, ref measureValue, bccFlg);

            try
            {
                // Allocates two 11-byte unmanaged blocks, the packed size of HLC2_NUMERIC11,
                // because Numeric11ToDouble reads its input from a pointer, not from a managed
                // struct.
                measureNumeric0 = Marshal.AllocCoTaskMem(Marshal.SizeOf(new HLC2_NUMERIC11()));
                measureNumeric1 = Marshal.AllocCoTaskMem(Marshal.SizeOf(new HLC2_NUMERIC11()));

                double convert = 0;

                // Copies the first entry into unmanaged memory. fDeleteOld is false because the
                // new block holds no earlier structure to release.
                Marshal.StructureToPtr(measureValue.numeric[0], measureNumeric0, false);
                // Example: entry bytes spelling '-', '0', '0', '5', '.', '1', '2', '5', '0', '0',
                // '0' give -5.125. Text that does not parse gives 0.
                Numeric11ToDouble(measureNumeric0, out convert);
                measureValueArray[0] = convert;

                convert = 0;
                // The second entry uses its own block, so the two conversions do not overwrite
                // each other's input.
                Marshal.StructureToPtr(measureValue.numeric[1], measureNumeric1, false);
                Numeric11ToDouble(measureNumeric1, out convert);
                measureValueArray[1] = convert;
            }
            finally
            {
                // Frees both blocks on every path, including when marshaling or conversion throws;
                // the doubles are already in the managed array.
                Marshal.FreeCoTaskMem(measureNumeric0);
                Marshal.FreeCoTaskMem(measureNumeric1);
            }

			// Returns the native status; the caller must check it to know whether the two values
			// came from the device.
			return ret;
		}

        /// <summary>
        /// HLC2_GetOutAll関数
        /// </summary>
		public uint HLC2_GetOutAll(IntPtr hlc2Handle, ref WRAP_HLC2_OUTALL_DATA outAllDataWrap,byte bccFlg)
		{
			uint ret = 0;
			IntPtr measureNumeric0 = IntPtr.Zero;
			IntPtr measureNumeric1 = IntPtr.Zero;
			// Private struct used only here: two 17-byte HLC2_OUT_DATA entries, 34 bytes in all,
			// filled by the DLL.
			HLC2_OUTALL_DATA outAllData = new HLC2_OUTALL_DATA();
			outAllData.OutData = new HLC2_OUT_DATA[2];
			for(int i = 0; i < 2; i++)
			{
				// Sets up each inline numeric with arrays of the SizeConst lengths, so every entry
				// marshals as 11 value bytes followed by the six status bytes.
				outAllData.OutData[i].numeric = new HLC2_NUMERIC11();
				outAllData.OutData[i].numeric.intVal = new byte[3];
				outAllData.OutData[i].numeric.decimalVal = new byte[6];
			}

			// As in HLC2_Get2OutMeasureValue, the copy and conversion below run whether or not ret
			// equals HLC2_OK.
			ret = GetOutAll(hlc2Handle, ref outAllData,bccFlg);

            try
            {
                // Two 11-byte blocks, one per output unit, give Numeric11ToDouble the pointer
                // input it needs.
                measureNumeric0 = Marshal.AllocCoTaskMem(Marshal.SizeOf(new HLC2_NUMERIC11()));
                measureNumeric1 = Marshal.AllocCoTaskMem(Marshal.SizeOf(new HLC2_NUMERIC11()));

                int i = 0;

                // The caller must supply outAllDataWrap.OutDataWrap with at least two elements. A
                // null or shorter array makes these writes throw, and the finally block still
                // frees the blocks.
                for (i = 0; i < 2; i++)
                {
                    // The six status bytes are copied unchanged; only the numeric value is
                    // converted.
                    outAllDataWrap.OutDataWrap[i].strobeOut = outAllData.OutData[i].strobeOut;
                    outAllDataWrap.OutDataWrap[i].highOut = outAllData.OutData[i].highOut;
                    outAllDataWrap.OutDataWrap[i].goOut = outAllData.OutData[i].goOut;
                    outAllDataWrap.OutDataWrap[i].lowOut = outAllData.OutData[i].lowOut;
                    outAllDataWrap.OutDataWrap[i].extOut = outAllData.OutData[i].extOut;
                    outAllDataWrap.OutDataWrap[i].alarmOut = outAllData.OutData[i].alarmOut;
                }

                double convert = 0;
                // The struct is copied out to unmanaged memory and read back as text by the
                // converter; unparseable text becomes 0.
                Marshal.StructureToPtr(outAllData.OutData[0].numeric, measureNumeric0, false);
                Numeric11ToDouble(measureNumeric0, out convert);
                outAllDataWrap.OutDataWrap[0].numeric = convert;

                convert = 0;
                Marshal.StructureToPtr(outAllData.OutData[1].numeric, measureNumeric1, false);
                // The second unit is converted from its own block into OutDataWrap[1].numeric.
                Numeric11ToDouble(measureNumeric1, out convert);
                outAllDataWrap.OutDataWrap[1].numeric = convert;
            }
            finally
            {
                // Frees both blocks whether the loop, the marshaling or the conversion completed
                // or threw.
                Marshal.FreeCoTaskMem(measureNumeric0);
                Marshal.FreeCoTaskMem(measureNumeric1);

            }
			return ret;
		}

        /// <summary>
        /// HLC2_CmnOffDaley関数
        /// </summary>
        public uint HLC2_CmnOffDaley(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // Forwards io and a ref selectVal to HLC2_CmnOffDaley.
            ret = CmnOffDaley(hlc2Handle, io, ref selectVal, bccFlg);

            return ret;
        }

        /// <summary>
        /// HLC2_ExecOutConfigCopy関数
        /// </summary>
        public uint HLC2_ExecOutConfigCopy(IntPtr hlc2Handle, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Takes neither io nor outVal, only the handle and a ref selectVal.
			ret = ExecOutConfigCopy(hlc2Handle, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_SysMemChangePriority関数
        /// </summary>
        public uint HLC2_SysMemChangePriority(IntPtr hlc2Handle, uint io, ref uint priority, byte bccFlg)
		{
			uint ret = 0;

			// Forwards io and a ref priority to HLC2_SysMemChangePriority.
			ret = SysMemChangePriority(hlc2Handle, io, ref priority, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecMemChange関数
        /// </summary>
        public uint HLC2_ExecMemChange(IntPtr hlc2Handle, uint io, ref uint memNo, byte bccFlg)
		{
			uint ret = 0;

			// memNo is passed by reference, so the DLL may leave a value in the caller's variable.
			ret = ExecMemChange(hlc2Handle, io, ref memNo, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecMemCopy関数
        /// </summary>
		public uint HLC2_ExecMemCopy(IntPtr hlc2Handle, ref HLC2_MEMCOPY memCopy,byte bccFlg)
		{
			uint ret = 0;

			// HLC2_MEMCOPY is three packed bytes with no reference fields. It is passed by
			// address, so any bytes the DLL writes reach the caller's struct.
			ret = ExecMemCopy(hlc2Handle, ref memCopy,bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecMemInitialize関数
        /// </summary>
        public uint HLC2_ExecMemInitialize(IntPtr hlc2Handle, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Takes only the handle and a ref selectVal, like HLC2_ExecMemSave.
			ret = ExecMemInitialize(hlc2Handle, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecMemSave関数
        /// </summary>
        public uint HLC2_ExecMemSave(IntPtr hlc2Handle, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Same shape as HLC2_ExecMemInitialize, forwarded to HLC2_ExecMemSave.
			ret = ExecMemSave(hlc2Handle, ref selectVal, bccFlg);

			return ret;
		}
            
        /// <summary>
        /// HLC2_SysRs232cBaudrate関数
        /// </summary>
        public uint HLC2_SysRs232cBaudrate(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// The SysRs232c calls take the handle, io and one ref uint; this one forwards
			// selectVal to the baud rate export.
			ret = SysRs232cBaudrate(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_SysRs232cDataLen関数
        /// </summary>
        public uint HLC2_SysRs232cDataLen(IntPtr hlc2Handle, uint io, ref uint length, byte bccFlg)
		{
			uint ret = 0;

			// length is passed by reference to HLC2_SysRs232cDataLen.
			ret = SysRs232cDataLen(hlc2Handle, io, ref length, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_SysRs232cParity関数
        /// </summary>
        public uint HLC2_SysRs232cParity(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_SysRs232cParity.
			ret = SysRs232cParity(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_SysRs232cOutMode関数
        /// </summary>
        public uint HLC2_SysRs232cOutMode(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_SysRs232cOutMode.
			ret = SysRs232cOutMode(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_SysRs232cOutType関数
        /// </summary>
        public uint HLC2_SysRs232cOutType(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_SysRs232cOutType.
			ret = SysRs232cOutType(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}
            
        /// <summary>
        /// HLC2_SysMeasureUpdateCycle関数
        /// </summary>
        public uint HLC2_SysMeasureUpdateCycle(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards io and a ref selectVal to HLC2_SysMeasureUpdateCycle.
			ret = SysMeasureUpdateCycle(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_SysConsoleStartNo関数
        /// </summary>
        public uint HLC2_SysConsoleStartNo(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // Forwards io and a ref selectVal to HLC2_SysConsoleStartNo.
            ret = SysConsoleStartNo(hlc2Handle, io, ref selectVal, bccFlg);

            return ret;
        }

        /// <summary>
        /// HLC2_SysConsolePanelLock関数
        /// </summary>
        public uint HLC2_SysConsolePanelLock(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
        {
            uint ret = 0;

            // Forwards io and a ref selectVal to HLC2_SysConsolePanelLock.
            ret = SysConsolePanelLock(hlc2Handle, io, ref selectVal, bccFlg);

            return ret;
        }
            
        /// <summary>
        /// HLC2_BufferingMode関数
        /// </summary>
        public uint HLC2_BufferingMode(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Buffering settings take the handle, io and one ref uint; this one calls
			// HLC2_BufferingMode.
			ret = BufferingMode(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferingType関数
        /// </summary>
        public uint HLC2_BufferingType(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards a ref selectVal to HLC2_BufferingType.
			ret = BufferingType(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferingRate関数
        /// </summary>
        public uint HLC2_BufferingRate(IntPtr hlc2Handle, uint io, ref uint rate, byte bccFlg)
		{
			uint ret = 0;

			// rate is passed by reference to HLC2_BufferingRate.
			ret = BufferingRate(hlc2Handle, io, ref rate, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferStoreNum関数
        /// </summary>
        public uint HLC2_BufferStoreNum(IntPtr hlc2Handle, uint io, ref uint num, byte bccFlg)
		{
			uint ret = 0;

			// num is passed by reference to HLC2_BufferStoreNum.
			ret = BufferStoreNum(hlc2Handle, io, ref num, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferSampleTriggerStoreNum関数
        /// </summary>
        public uint HLC2_BufferSampleTriggerStoreNum(IntPtr hlc2Handle, uint io, ref uint num, byte bccFlg)
		{
			uint ret = 0;

			// num is passed by reference to HLC2_BufferSampleTriggerStoreNum.
			ret = BufferSampleTriggerStoreNum(hlc2Handle, io, ref num, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferTriggerPoint関数
        /// </summary>
        public uint HLC2_BufferTriggerPoint(IntPtr hlc2Handle, uint io, ref uint num, byte bccFlg)
		{
			uint ret = 0;

			// num is passed by reference to HLC2_BufferTriggerPoint.
			ret = BufferTriggerPoint(hlc2Handle, io, ref num, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferTriggerDelay関数
        /// </summary>
        public uint HLC2_BufferTriggerDelay(IntPtr hlc2Handle, uint io, ref uint value, byte bccFlg)
		{
			uint ret = 0;

			// value is passed by reference to HLC2_BufferTriggerDelay.
			ret = BufferTriggerDelay(hlc2Handle, io, ref value, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferEventCondition関数
        /// </summary>
        public uint HLC2_BufferEventCondition(IntPtr hlc2Handle, uint outVal, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// The only buffering setting that also takes outVal, passed before io.
			ret = BufferEventCondition(hlc2Handle, outVal, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_ExecBuffering関数
        /// </summary>
        public uint HLC2_ExecBuffering(IntPtr hlc2Handle, uint io, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// status is passed by reference to HLC2_ExecBuffering, unlike the by-value status of
			// HLC2_ExecAnalogScaling.
			ret = ExecBuffering(hlc2Handle, io, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_BufferSelfStop関数
        /// </summary>
        public uint HLC2_BufferSelfStop(IntPtr hlc2Handle, uint io, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;

			// Forwards io and a ref selectVal to HLC2_BufferSelfStop.
			ret = BufferSelfStop(hlc2Handle, io, ref selectVal, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetBufferState関数
        /// </summary>
        public uint HLC2_GetBufferState(IntPtr hlc2Handle, uint outVal, ref uint status, byte bccFlg)
		{
			uint ret = 0;

			// Buffer getters take outVal and one ref uint, with no io; this one reads status.
			ret = GetBufferState(hlc2Handle, outVal, ref status, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetBufferFinalDataPoint関数
        /// </summary>
        public uint HLC2_GetBufferFinalDataPoint(IntPtr hlc2Handle, uint outVal, ref uint num, byte bccFlg)
		{
			uint ret = 0;

			// num receives the value written by HLC2_GetBufferFinalDataPoint.
			ret = GetBufferFinalDataPoint(hlc2Handle, outVal, ref num, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetBufferTriggerCount関数
        /// </summary>
        public uint HLC2_GetBufferTriggerCount(IntPtr hlc2Handle, uint outVal, ref uint count, byte bccFlg)
		{
			uint ret = 0;

			// count receives the value written by HLC2_GetBufferTriggerCount.
			ret = GetBufferTriggerCount(hlc2Handle, outVal, ref count, bccFlg);

			return ret;
		}

        /// <summary>
        /// HLC2_GetBufferDataNormal関数
        /// </summary>
        public uint HLC2_GetBufferDataNormal(IntPtr hlc2Handle, uint outVal, ref WRAP_HLC2_BUFFERNORMAL wrapBufferNormal, byte bccFlg)
		{
			uint ret = 0;
			// Starts at zero so the finally block can free it even if the allocation itself
			// throws.
			IntPtr getDataPointer = IntPtr.Zero;

			HLC2_BUFFERNORMAL bufferNormal = new HLC2_BUFFERNORMAL();
			// Only topPoint and endPoint come from the caller. bufferNormal.count stays 0, and
			// wrapBufferNormal.count is never written.
			bufferNormal.topPoint = wrapBufferNormal.topPoint;
			bufferNormal.endPoint = wrapBufferNormal.endPoint;

            try
            {
                // The block holds one 11-byte HLC2_NUMERIC11 per point, both ends included. As in
                // HLC2_GetBufferBinaryData, endPoint must not be below topPoint.
                getDataPointer = Marshal.AllocCoTaskMem(((int)(bufferNormal.endPoint - bufferNormal.topPoint) + 1) * Marshal.SizeOf(new HLC2_NUMERIC11()));
                // The DLL gets the address of the unmanaged block inside the struct and writes the
                // points there, not into the caller's managed array.
                bufferNormal.getData = getDataPointer;

                // Example: topPoint 10 and endPoint 14 give 5 points and a 55-byte block.
                // wrapBufferNormal.getData then needs at least 5 elements to take indexes 0 to 4.
                ret = GetBufferDataNormal(hlc2Handle, outVal, ref bufferNormal, bccFlg);

                // Values are converted only on success. On failure wrapBufferNormal.getData is left
                // as the caller passed it, and only the error code reports the failure.
                if (ret == HLC2_OK)
                {
                    // Reading starts at the pointer as it came back in the struct after the call.
                    IntPtr convertBuffer = bufferNormal.getData;
                    uint i = 0;
                    for (i = bufferNormal.topPoint; i <= bufferNormal.endPoint; i++)
                    {
                        double convert = 0;
                        // Reads the 11 characters at the current position as one value.
                        Numeric11ToDouble(convertBuffer, out convert);
                        // Indexes the managed array relative to topPoint.
                        wrapBufferNormal.getData[i - bufferNormal.topPoint] = convert;
                        // Steps 11 bytes, the packed HLC2_NUMERIC11 size, so each pass lands on
                        // the next point's sign character.
                        convertBuffer = (IntPtr)((long)convertBuffer + Marshal.SizeOf(new HLC2_NUMERIC11()));
                    }
                }
            }
            finally
            {
                // Frees the block after success, failure or an exception; the converted values are
                // already in the managed array.
                Marshal.FreeCoTaskMem(getDataPointer);
            }
			// Returns the native status; the managed array holds new values only if it equals
			// HLC2_OK.
			return ret;
		}

        /// <summary>
        /// HLC2_GetBufferDataRapid関数
        /// </summary>
        public uint HLC2_GetBufferDataRapid(IntPtr hlc2Handle, uint outVal, ref WRAP_HLC2_BUFFERRAPID wrapBufferRapid, ref uint selectVal, byte bccFlg)
		{
			uint ret = 0;
			// Zero until allocated, so the finally block can always pass it to FreeCoTaskMem.
			IntPtr getDataPointer = IntPtr.Zero;

			HLC2_BUFFERRAPID bufferRapid = new HLC2_BUFFERRAPID();
			bufferRapid.topPoint = wrapBufferRapid.topPoint;
			// Only the range is copied in; bufferRapid.count goes to the DLL as 0, and
			// wrapBufferRapid.count is left unchanged.
			bufferRapid.endPoint = wrapBufferRapid.endPoint;

            try
            {
                // The same as HLC2_GetBufferDataNormal, with one 12-byte HLC2_NUMERIC12 per point.
                getDataPointer = Marshal.AllocCoTaskMem(((int)(bufferRapid.endPoint - bufferRapid.topPoint) + 1) * Marshal.SizeOf(new HLC2_NUMERIC12()));
                // The DLL writes the points into this unmanaged block through the pointer in the
                // struct.
                bufferRapid.getData = getDataPointer;

                // selectVal is forwarded by reference next to the struct. Example: topPoint 0 and
                // endPoint 99 give 100 points, a 1200-byte block, and need 100 elements in
                // wrapBufferRapid.getData.
                ret = GetBufferDataRapid(hlc2Handle, outVal, ref bufferRapid, ref selectVal, bccFlg);

                // Points are converted only when the DLL reports HLC2_OK; otherwise the caller's
                // array is left as it was.
                if (ret == HLC2_OK)
                {
                    IntPtr convertBuffer = bufferRapid.getData;
                    uint i = 0;
                    for (i = bufferRapid.topPoint; i <= bufferRapid.endPoint; i++)
                    {
                        double convert = 0;
                        // Each 12-character field is parsed by Numeric12ToDouble; a field that
                        // does not parse is stored as 0.
                        Numeric12ToDouble(convertBuffer, out convert);
                        wrapBufferRapid.getData[i - bufferRapid.topPoint] = convert;
                        // Steps 12 bytes, the packed HLC2_NUMERIC12 size, to the next point.
                        convertBuffer = (IntPtr)((long)convertBuffer + Marshal.SizeOf(new HLC2_NUMERIC12()));
                    }
                }
            }
            finally
            {
                // Frees the block on every path out of the try.
                Marshal.FreeCoTaskMem(getDataPointer);
            }
			return ret;
		}

        /// <summary>
        /// HLC2_GetBufferBinaryData関数
        /// </summary>
        public uint HLC2_GetBufferBinaryData(IntPtr hlc2Handle, uint outVal, ref WRAP_HLC2_BUFFERBINARY wrapBufferBinary, byte bccFlg)
		{
			uint ret = 0;
			// Zero until allocated, so the finally block can release it on any path.
			IntPtr binDataPointer = IntPtr.Zero;

			HLC2_BUFFERBINARY bufferBinary = new HLC2_BUFFERBINARY();
			bufferBinary.topPoint = wrapBufferBinary.topPoint;
			// Only topPoint and endPoint are sent; bufferBinary.count stays 0, and
			// wrapBufferBinary.count is not touched.
			bufferBinary.endPoint = wrapBufferBinary.endPoint;

            try
            {
                // Reserves 4 bytes per point, both ends included. Example: topPoint 0 and endPoint
                // 3 give 16 bytes, and binData in the wrapper needs at least 4 elements.
                binDataPointer = Marshal.AllocCoTaskMem(((int)(bufferBinary.endPoint - bufferBinary.topPoint) + 1) * 4);
                bufferBinary.binData = binDataPointer;

                // The DLL writes raw 32-bit values into the block through bufferBinary.binData.
                ret = GetBufferBinaryData(hlc2Handle, outVal, ref bufferBinary, bccFlg);

                // Values are copied only on HLC2_OK; on failure the caller's binData array keeps
                // its old contents.
                if (ret == HLC2_OK)
                {
                    IntPtr convertBuffer = bufferBinary.binData;
                    uint i = 0;
                    for (i = bufferBinary.topPoint; i <= bufferBinary.endPoint; i++)
                    {
                        uint convert = 0;
                        // Reads one 32-bit value as it lies in memory; binary points are copied
                        // without any text parsing.
                        convert = (uint)Marshal.PtrToStructure(convertBuffer, typeof(UInt32));
                        wrapBufferBinary.binData[i - bufferBinary.topPoint] = convert;
                        // Advances by 4 bytes, the size of a uint, matching the allocation size
                        // per point.
                        convertBuffer = (IntPtr)((long)convertBuffer + Marshal.SizeOf(typeof(uint)));
                    }
                }
            }
            finally
            {
                // Frees the block after every outcome; the values are already in the managed
                // array.
                Marshal.FreeCoTaskMem(binDataPointer);
            }
			return ret;
		}


		#region Structure

		/// <summary>
		/// Three packed bytes that HLC2_ExecMemCopy passes by reference. Pack=1 leaves no padding,
		/// so the fields sit at offsets 0, 1 and 2.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		public struct HLC2_MEMCOPY{

			public byte setMemFrom;
			public byte setMemTo;
			public byte memCopyCom;
		}

		/// <summary>
		/// ByValArray with SizeConst 2 places both HLC2_NUMERIC11 entries inline, 22 bytes, instead
		/// of a pointer to a separate array.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		public struct HLC2_OUTMEASUREVALUE{
			/// <summary>
			/// 演算結果格納配列　最大出力部数分
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst=2)]
			public HLC2_NUMERIC11[] numeric;
		}

		/// <summary>
		/// Twelve packed bytes of text for one value: a sign character, four integer characters, a
		/// period and six decimal characters. Numeric12ToDouble joins them and parses the result.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		public struct HLC2_NUMERIC12
		{
			/// <summary>
			/// 符号
			/// </summary>
			public byte sign;
			/// <summary>
			/// 整数部
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
			public byte[] intVal;
			/// <summary>
			/// ピリオド
			/// </summary>
			public byte period;
			/// <summary>
			/// 小数部
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
			public byte[] decimalVal;
		}

		/// <summary>
		/// Eleven packed bytes of text for one value: a sign character, three integer characters, a
		/// period and six decimal characters. Every value read by HLC2_Get2OutMeasureValue,
		/// HLC2_GetOutAll and HLC2_GetBufferDataNormal has this layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		public struct HLC2_NUMERIC11
		{
			/// <summary>
			/// 符号
			/// </summary>
			public byte sign;
			/// <summary>
			/// 整数部
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
			public byte[] intVal;
			/// <summary>
			/// ピリオド
			/// </summary>
			public byte period;
			/// <summary>
			/// 小数部
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=6)]
			public byte[] decimalVal;
		}

		/// <summary>
		/// Only HLC2_GetOutAll uses it, so it is private; its two entries are laid out inline as 34
		/// bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		private struct HLC2_OUTALL_DATA
		{
			/// <summary>
			///  演算結果格納配列　最大出力部数分
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray,SizeConst=2)]
			public HLC2_OUT_DATA[] OutData;
		}

		/// <summary>
		/// The 11-byte numeric is embedded inline, followed by six status bytes at offsets 11 to
		/// 16, with no padding under Pack=1.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		private struct HLC2_OUT_DATA
		{
			/// <summary>
			/// 演算値
			/// </summary>
			public HLC2_NUMERIC11 numeric;
			/// <summary>
			/// ストローブ状態
			/// </summary>
			public byte strobeOut;
			/// <summary>
			/// 高ランプ状態
			/// </summary>
			public byte highOut;
			/// <summary>
			/// GOランプ状態
			/// </summary>
			public byte goOut;
			/// <summary>
			/// 低ランプ状態
			/// </summary>
			public byte lowOut;
			/// <summary>
			/// 外部ホールドまたは外部リセット状態
			/// </summary>
			public byte extOut;
			/// <summary>
			/// アラーム状態
			/// </summary>
			public byte alarmOut;
		}

		/// <summary>
		/// Managed-only result type with no layout attribute, never passed to the DLL. The caller
		/// must create OutDataWrap with at least two elements before calling HLC2_GetOutAll.
		/// </summary>
		public struct WRAP_HLC2_OUTALL_DATA
		{
			/// <summary>
			///  演算結果格納配列　最大出力部数分
			/// </summary>
			public WRAP_HLC2_OUT_DATA[] OutDataWrap;
		}

		/// <summary>
		/// Mirrors HLC2_OUT_DATA, but numeric already holds the parsed double; the status bytes are
		/// copied unchanged.
		/// </summary>
		public struct WRAP_HLC2_OUT_DATA
		{
			/// <summary>
			/// 演算値
			/// </summary>
			public double numeric;
			/// <summary>
			/// ストローブ状態
			/// </summary>
			public byte strobeOut;
			/// <summary>
			/// 高ランプ状態
			/// </summary>
			public byte highOut;
			/// <summary>
			/// GOランプ状態
			/// </summary>
			public byte goOut;
			/// <summary>
			/// 低ランプ状態
			/// </summary>
			public byte lowOut;
			/// <summary>
			/// 外部ホールドまたは外部リセット状態
			/// </summary>
			public byte extOut;
			/// <summary>
			/// アラーム状態
			/// </summary>
			public byte alarmOut;
		}

		/// <summary>
		/// Request passed to HLC2_GetBufferDataNormal. In a 64-bit process it is 20 bytes: three
		/// uints, then an 8-byte pointer at offset 12, with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		private struct HLC2_BUFFERNORMAL
		{
			/// <summary>
			/// First point of the inclusive range; copied from the wrapper and used as index 0 of
			/// the managed array.
			/// </summary>
			public uint topPoint;
			/// <summary>
			/// Last point of the inclusive range; together with topPoint it sets both the block
			/// size and the loop bounds.
			/// </summary>
			public uint endPoint;
			/// <summary>
			/// None of the wrapper methods set it, so it is sent as 0.
			/// </summary>
			public uint count;
			/// <summary>
			/// Address of the unmanaged block that HLC2_GetBufferDataNormal allocates before the
			/// call and frees after it.
			/// </summary>
			public IntPtr getData;
		}

		/// <summary>
		/// Same layout as HLC2_BUFFERNORMAL, but the block it points to holds 12-byte values.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		private struct HLC2_BUFFERRAPID
		{
			/// <summary>
			/// Inclusive start of the range, copied from WRAP_HLC2_BUFFERRAPID.
			/// </summary>
			public uint topPoint;
			/// <summary>
			/// Inclusive end of the range; must not be below topPoint, so the block size stays
			/// positive.
			/// </summary>
			public uint endPoint;
			/// <summary>
			/// Left at 0 by HLC2_GetBufferDataRapid.
			/// </summary>
			public uint count;
			/// <summary>
			/// Unmanaged block holding 12 bytes per point, freed when the wrapper returns.
			/// </summary>
			public IntPtr getData;
		}

		/// <summary>
		/// Same layout again, but the pointer field is binData and each point takes 4 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1)]
		private struct HLC2_BUFFERBINARY
		{
			/// <summary>
			/// Inclusive start of the range; the value at this point lands in binData[0] of the
			/// wrapper.
			/// </summary>
			public uint topPoint;
			/// <summary>
			/// Inclusive end of the range; endPoint - topPoint + 1 points are read.
			/// </summary>
			public uint endPoint;
			/// <summary>
			/// Left at 0 by HLC2_GetBufferBinaryData.
			/// </summary>
			public uint count;
			/// <summary>
			/// Unmanaged block of 4 bytes per point, allocated and freed around the single native
			/// call.
			/// </summary>
			public IntPtr binData;
		}


		/// <summary>
		/// Caller-facing form: set topPoint and endPoint, and give getData at least endPoint -
		/// topPoint + 1 elements before calling HLC2_GetBufferDataNormal.
		/// </summary>
		public struct WRAP_HLC2_BUFFERNORMAL
		{
			public uint topPoint;
			public uint endPoint;
			/// <summary>
			/// Neither read nor written by HLC2_GetBufferDataNormal.
			/// </summary>
			public uint count;
			/// <summary>
			/// Filled with parsed values only when the call returns HLC2_OK; a field that does not
			/// parse becomes 0.
			/// </summary>
			public double[] getData;
		}

		/// <summary>
		/// Caller-facing form for HLC2_GetBufferDataRapid, with the same range and array-size rules
		/// as WRAP_HLC2_BUFFERNORMAL.
		/// </summary>
		public struct WRAP_HLC2_BUFFERRAPID
		{
			public uint topPoint;
			public uint endPoint;
			/// <summary>
			/// HLC2_GetBufferDataRapid neither reads nor writes it.
			/// </summary>
			public uint count;
			/// <summary>
			/// Receives one double per point, parsed from 12-character fields.
			/// </summary>
			public double[] getData;
		}

		/// <summary>
		/// Caller-facing form for HLC2_GetBufferBinaryData; binData receives the raw uint values.
		/// </summary>
		public struct WRAP_HLC2_BUFFERBINARY
		{
			public uint topPoint;
			public uint endPoint;
			/// <summary>
			/// HLC2_GetBufferBinaryData neither reads nor writes it.
			/// </summary>
			public uint count;
			/// <summary>
			/// Must hold at least endPoint - topPoint + 1 elements; it is filled only when the call
			/// returns HLC2_OK.
			/// </summary>
			public uint[] binData;
		}

		#endregion

        #region private method

        /// <summary>
        /// NUM11→doubleへ変換
        /// </summary>
        private void Numeric11ToDouble(IntPtr num11Pointer, out double convert)
        {
            convert = 0;
            // Built one character per byte: sign, three integer characters, period, six decimals,
            // 11 characters in all.
            string numString = "";

			HLC2_NUMERIC11 num11 = new HLC2_NUMERIC11();

			// Copies the 11 bytes at num11Pointer into a managed struct; the array fields come
			// back with lengths 3 and 6, which bound the two loops.
			num11 = (HLC2_NUMERIC11)Marshal.PtrToStructure(num11Pointer, typeof(HLC2_NUMERIC11));
			// Each byte is cast straight to char, so ASCII digits, signs, spaces and '.' stay
			// themselves in the string.
			numString += (char)num11.sign;

			for(int i = 0;i < num11.intVal.Length;i++)
			{
				numString += (char)num11.intVal[i];
			}

			numString += (char)num11.period;

			for(int i = 0;i < num11.decimalVal.Length;i++)
			{
				numString += (char)num11.decimalVal[i];
			}

			try
			{
				// Example: bytes spelling ' ', '0', '1', '2', '.', '5', '0', '0', '0', '0', '0'
				// give " 012.500000", which parses to 12.5. InvariantCulture makes '.' the decimal
				// separator whatever the machine's regional settings, and the default style
				// accepts a leading sign or white space.
				convert = Double.Parse(numString, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch
			{
				// Any parse exception yields 0, so a result of 0 may stand for a zero reading or
				// for text that did not parse.
				convert = 0;
			}

		}

        /// <summary>
        /// NUM12→doubleへ変換
        /// </summary>
        private void Numeric12ToDouble(IntPtr num12Pointer, out double convert)
        {
            convert = 0;
            // Built from 12 characters: sign, four integer characters, period and six decimals.
            string numString = "";

			HLC2_NUMERIC12 num12 = new HLC2_NUMERIC12();

			// Reads 12 bytes at num12Pointer; the array fields come back with lengths 4 and 6.
			num12 = (HLC2_NUMERIC12)Marshal.PtrToStructure(num12Pointer, typeof(HLC2_NUMERIC12));
			// Bytes are cast to char one by one, as in Numeric11ToDouble.
			numString += (char)num12.sign;

			for(int i = 0;i < num12.intVal.Length;i++)
			{
				numString += (char)num12.intVal[i];
			}

			numString += (char)num12.period;

			for(int i = 0;i < num12.decimalVal.Length;i++)
			{
				numString += (char)num12.decimalVal[i];
			}
            
			try
			{
				// Example: bytes spelling '+', '0', '0', '1', '2', '.', '5', '0', '0', '0', '0',
				// '0' give "+0012.500000", which parses to 12.5 under the invariant culture.
				convert = Double.Parse(numString, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch
			{
				// A field that does not parse becomes 0, so the caller cannot tell it from a real
				// zero value.
				convert = 0;
			}

        }
        #endregion
    }
}
