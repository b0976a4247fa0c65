/*
 * Stand-in for the controller's driver HLC2_DLL64.dll, so that the library runs here: the two-head
 * laser displacement controller is a device and its driver a Windows DLL, and neither is on these
 * machines. Built by gcc into libHLC2_DLL64.dll.so (stubs/HLC2_DLL64.targets), which .NET on Linux
 * loads for "HLC2_DLL64.dll". It is not the driver and talks to no device.
 *
 * What it simulates:
 * - two connected controllers, serial numbers "SIM00001" and "SIM00002", each with its own state;
 * - handles that work from HLC2_Open / HLC2_OpenByIndex until HLC2_Close; any other handle gets
 *   HLC2_INVALID_HANDLE, an unknown serial or index HLC2_DEVICE_NOT_FOUND, and HLC2_GetLastError
 *   reports the code of the last call that failed.
 * - settings: what a caller writes with io 1 it reads back with io 0; a head, output or io other
 *   than 0 or 1 gets HLC2_INVALID_PARAMETER. Head, output and common settings are held per memory
 *   (16 memories, 0 to 15), the system settings once per controller, and HLC2_Init puts every
 *   setting back to its default: 0, but for an output's span and refraction rate, 1. The command
 *   calls HLC2_ExecFloodLight, HLC2_ExecCaliburation and HLC2_ExecAnalogScaling store the command
 *   given; HLC2_ExecMemSave answers HLC2_OK, as the memories are held as they are.
 * - measuring: head A watches a target at 12.345678 mm, head B one at 7.654321 mm (distance[]).
 *   OUT1 measures head A, OUT2 head B: value = span x distance + offset, with the output's span and
 *   offset in the current memory. A head whose laser is off (HLC2_HeadLaserOff not 0) puts its
 *   output in alarm: no judgement, no strobe. Otherwise the strobe is on and the output is HI over
 *   its upper limit (HLC2_OutDecisionMax), LO under its lower limit (HLC2_OutDecisionMin), GO
 *   between; the default limits, +-999.999, give GO. Values travel as text: sign, 3 integer digits
 *   (4 in HLC2_NUMERIC12), '.', 6 decimals. The received light level (HLC2_GetLightWaveData) is
 *   FULL_LIGHT / distance with the laser on, 0 with it off.
 * - buffering: HLC2_ExecBuffering with io 1 and status 1 starts a run that records, at once,
 *   HLC2_BufferStoreNum points numbered from 1 for each output that HLC2_BufferingType selects
 *   (0 both, 1 OUT1, 2 OUT2), the target moving by STEP mm per point; status 0 stops the run, and
 *   io 0 reads whether a run is going. HLC2_GetBufferState gives BUFFER_EMPTY (0) before any run and
 *   BUFFER_COMPLETE (1) once a run is recorded. Points are read as HLC2_NUMERIC11 text (Normal),
 *   HLC2_NUMERIC12 text (Rapid) or signed 32-bit millionths of a millimetre (Binary); a range
 *   outside 1 to the final point, or one that ends before its top, gets HLC2_INVALID_PARAMETER.
 *
 * Types follow the wrapper's declarations: its uint is uint32_t, its byte uint8_t, and its structs
 * are packed to one byte. The bccFlg argument of the calls is accepted and not used.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define HLC2_OK 0
#define HLC2_INVALID_HANDLE 1
#define HLC2_DEVICE_NOT_FOUND 2
#define HLC2_INVALID_PARAMETER 5
#define HLC2_SHORTAGE_MEMORY 9

#define CONTROLLERS 2
#define MEMORIES 16
#define FULL_LIGHT 40000.0
#define STEP 0.001
#define BUFFER_EMPTY 0
#define BUFFER_COMPLETE 1

static const double distance[2] = { 12.345678, 7.654321 };

/* The settings, each the index of its value in its table. */
enum head_uint { SETUP_MODE, FLOOD_LIGHT_AJUST, HEAD_ALARM_DELAY_TIMES, H_MEASURE_MODE, MEASURE_WORK_BASIS,
	LASER_OFF, PEAK_SEARCH_MIN_LEVEL, EMISSION_AREA_A, EMISSION_AREA_B, MEDIAN_FILTER, RANGE_POINT_A,
	RANGE_POINT_B, EXEC_FLOOD_LIGHT, EXEC_CALIBURATION, HEAD_UINTS };
enum head_double { CALIB_MEASURE_A, CALIB_CORRECT_A, CALIB_MEASURE_B, CALIB_CORRECT_B, HEAD_DOUBLES };
enum out_uint { PATTERN, MEASURE_WORK, REFLECTION_CALC, ZERO_SET, TIMING, RESET, HOLD, MEASURE_MODE,
	FILTER_SELECT, AVERAGE_TIMES, CUT_OFF_CYCLE, DISP_DIGIT, ANALOG_OUT_ON_ALARM, DEGITAL_OUT_ON_ALARM,
	OUT_ALARM_DELAY_CHANGE, EXEC_ANALOG_SCALING, OUT_UINTS };
enum out_double { REFLECTION_RATE, SPAN, OFFSET, DECISION_MAX, DECISION_MIN, DECISION_HIS_MAX,
	DECISION_HIS_MIN, SCALING_MEASURE_A, SCALING_MEASURE_B, SCALING_VOLTAGE_A, SCALING_VOLTAGE_B,
	FIXED_VALUE, ANALOG_OUT_ON_UNFIXED, OUT_DOUBLES };
enum common_uint { SAMPLING_CYCLE, PREVENT_INTERFERENCE, TERMINAL_INPUT_CTRL, TERMINAL_INPUT_CHATTERING,
	OFF_DALEY, COMMON_UINTS };
enum system_uint { MEM_CHANGE_PRIORITY, RS232C_BAUDRATE, RS232C_DATA_LEN, RS232C_PARITY, RS232C_OUT_MODE,
	RS232C_OUT_TYPE, MEASURE_UPDATE_CYCLE, CONSOLE_START_NO, CONSOLE_PANEL_LOCK, BUFFERING_MODE, BUFFERING_TYPE, BUFFERING_RATE, BUFFER_STORE_NUM,
	BUFFER_SAMPLE_TRIGGER_STORE_NUM, BUFFER_TRIGGER_POINT, BUFFER_TRIGGER_DELAY, BUFFER_SELF_STOP, SYSTEM_UINTS };
/* Where a setting is held: per memory (HEAD, OUT, COMMON) or once per controller (SYSTEM, EVENT). */
enum kind { HEAD, OUT, COMMON, SYSTEM, EVENT };

struct memory {
	uint32_t head_uint[2][HEAD_UINTS];
	double head_double[2][HEAD_DOUBLES];
	uint32_t out_uint[2][OUT_UINTS];
	double out_double[2][OUT_DOUBLES];
	uint32_t common_uint[COMMON_UINTS];
};

struct controller {
	const char *serial;
	int opened;
	struct memory memory[MEMORIES];
	uint32_t current;
	uint32_t system_uint[SYSTEM_UINTS];
	uint32_t event_condition[2];
	uint32_t running;
	struct buffer {
		uint32_t state, final, triggers;
		double *points;
	} buffer[2];
};

/* The states of an output, in the order of the wrapper's HLC2_OUT_DATA. */
enum state { STROBE, HIGH, GO, LOW, EXTERNAL, ALARM, STATES };

#pragma pack(push, 1)
struct out_data {
	char numeric[11];
	uint8_t state[STATES];
};

struct memcopy {
	uint8_t setMemFrom;
	uint8_t setMemTo;
	uint8_t memCopyCom;
};

/* HLC2_BUFFERNORMAL, HLC2_BUFFERRAPID and HLC2_BUFFERBINARY. */
struct buffer_data {
	uint32_t topPoint;
	uint32_t endPoint;
	uint32_t count;
	char *data;
};
#pragma pack(pop)

static struct controller controllers[CONTROLLERS] = { { "SIM00001" }, { "SIM00002" } };
static uint32_t last_error = HLC2_OK;

static uint32_t fail(uint32_t code)
{
	last_error = code;
	return code;
}

/* The controller behind a handle that an open call returned and no close has ended, else NULL. */
static struct controller *find(void *handle)
{
	for (int i = 0; i < CONTROLLERS; i++)
		if (handle == &controllers[i] && controllers[i].opened)
			return &controllers[i];
	return NULL;
}

static void reset_memory(struct memory *m)
{
	memset(m, 0, sizeof *m);
	for (int out = 0; out < 2; out++) {
		m->out_double[out][SPAN] = 1;
		m->out_double[out][REFLECTION_RATE] = 1;
		m->out_double[out][DECISION_MAX] = 999.999;
		m->out_double[out][DECISION_MIN] = -999.999;
	}
}

static void reset(struct controller *c)
{
	for (int i = 0; i < MEMORIES; i++)
		reset_memory(&c->memory[i]);
	c->current = 0;
	memset(c->system_uint, 0, sizeof c->system_uint);
	memset(c->event_condition, 0, sizeof c->event_condition);
	c->running = 0;
	for (int out = 0; out < 2; out++) {
		free(c->buffer[out].points);
		memset(&c->buffer[out], 0, sizeof c->buffer[out]);
	}
}

__attribute__((constructor)) static void start(void)
{
	for (int i = 0; i < CONTROLLERS; i++)
		reset(&controllers[i]);
}

/* The controller behind handle when the call's numbers are in range (in_range), else NULL after
 * recording the failure in *code. */
static struct controller *check(void *handle, int in_range, uint32_t *code)
{
	struct controller *c = find(handle);
	*code = !c ? fail(HLC2_INVALID_HANDLE) : !in_range ? fail(HLC2_INVALID_PARAMETER) : HLC2_OK;
	return *code ? NULL : c;
}

/* The one read/write path for whole-number settings: io 0 reads the setting into *value, io 1
 * stores *value. */
static uint32_t setting_uint(void *handle, enum kind kind, uint32_t unit, int item, uint32_t io, uint32_t *value)
{
	uint32_t code;
	struct controller *c = check(handle, unit <= 1 && io <= 1, &code);
	if (!c)
		return code;
	struct memory *m = &c->memory[c->current];
	uint32_t *slot = kind == HEAD ? &m->head_uint[unit][item] : kind == OUT ? &m->out_uint[unit][item]
		: kind == COMMON ? &m->common_uint[item] : kind == EVENT ? &c->event_condition[unit] : &c->system_uint[item];
	if (io)
		*slot = *value;
	else
		*value = *slot;
	return HLC2_OK;
}

/* The same for settings held as doubles, which are head and output settings. */
static uint32_t setting_double(void *handle, enum kind kind, uint32_t unit, int item, uint32_t io, double *value)
{
	uint32_t code;
	struct controller *c = check(handle, unit <= 1 && io <= 1, &code);
	if (!c)
		return code;
	struct memory *m = &c->memory[c->current];
	double *slot = kind == HEAD ? &m->head_double[unit][item] : &m->out_double[unit][item];
	if (io)
		*slot = *value;
	else
		*value = *slot;
	return HLC2_OK;
}

uint32_t HLC2_GetCount(uint32_t *count)
{
	*count = CONTROLLERS;
	return HLC2_OK;
}

uint32_t HLC2_GetSerialNumber(uint32_t index, char *serialNumberBuffer)
{
	if (index >= CONTROLLERS)
		return fail(HLC2_DEVICE_NOT_FOUND);
	strcpy(serialNumberBuffer, controllers[index].serial);
	return HLC2_OK;
}

uint32_t HLC2_OpenByIndex(uint32_t index, void **handle)
{
	if (index >= CONTROLLERS)
		return fail(HLC2_DEVICE_NOT_FOUND);
	controllers[index].opened = 1;
	*handle = &controllers[index];
	return HLC2_OK;
}

uint32_t HLC2_Open(void **handle, const char *serialNumber)
{
	for (uint32_t i = 0; i < CONTROLLERS; i++)
		if (serialNumber && strcmp(serialNumber, controllers[i].serial) == 0)
			return HLC2_OpenByIndex(i, handle);
	return fail(HLC2_DEVICE_NOT_FOUND);
}

uint32_t HLC2_Init(void *handle)
{
	struct controller *c = find(handle);
	if (!c)
		return fail(HLC2_INVALID_HANDLE);
	reset(c);
	return HLC2_OK;
}

uint32_t HLC2_Close(void *handle)
{
	struct controller *c = find(handle);
	if (!c)
		return fail(HLC2_INVALID_HANDLE);
	c->opened = 0;
	return HLC2_OK;
}

uint32_t HLC2_GetLastError(uint32_t *dwResponseCode)
{
	*dwResponseCode = last_error;
	return HLC2_OK;
}

/* A line per setting export, each passing its setting to one of the two paths above. */
#define HEAD_UINT(name, item) uint32_t HLC2_##name(void *h, uint32_t head, uint32_t io, uint32_t *value, uint8_t bccFlg) \
	{ return setting_uint(h, HEAD, head, item, io, value); }
#define HEAD_DOUBLE(name, item) uint32_t HLC2_##name(void *h, uint32_t head, uint32_t io, double *value, uint8_t bccFlg) \
	{ return setting_double(h, HEAD, head, item, io, value); }
#define OUT_UINT(name, item) OUT_UINT_KIND(name, OUT, item)
#define OUT_UINT_KIND(name, kind, item) uint32_t HLC2_##name(void *h, uint32_t outVal, uint32_t io, uint32_t *value, uint8_t bccFlg) \
	{ return setting_uint(h, kind, outVal, item, io, value); }
#define OUT_DOUBLE(name, item) uint32_t HLC2_##name(void *h, uint32_t outVal, uint32_t io, double *value, uint8_t bccFlg) \
	{ return setting_double(h, OUT, outVal, item, io, value); }
#define COMMON_UINT(name, item) uint32_t HLC2_##name(void *h, uint32_t io, uint32_t *value, uint8_t bccFlg) \
	{ return setting_uint(h, COMMON, 0, item, io, value); }
#define SYSTEM_UINT(name, item) uint32_t HLC2_##name(void *h, uint32_t io, uint32_t *value, uint8_t bccFlg) \
	{ return setting_uint(h, SYSTEM, 0, item, io, value); }

HEAD_UINT(HeadSetupMode, SETUP_MODE)
HEAD_UINT(HeadFloodLightAjust, FLOOD_LIGHT_AJUST)
HEAD_UINT(HeadAlarmDelayTimes, HEAD_ALARM_DELAY_TIMES)
HEAD_UINT(HeadHMeasureMode, H_MEASURE_MODE)
HEAD_UINT(HeadMeasureWorkBasis, MEASURE_WORK_BASIS)
HEAD_UINT(HeadLaserOff, LASER_OFF)
HEAD_UINT(HeadPeakSearchMinLevel, PEAK_SEARCH_MIN_LEVEL)
HEAD_UINT(HeadEmissionAdjustmentAreaA, EMISSION_AREA_A)
HEAD_UINT(HeadEmissionAdjustmentAreaB, EMISSION_AREA_B)
HEAD_UINT(HeadMedianFilter, MEDIAN_FILTER)
HEAD_UINT(HeadMeasuringRangePointA, RANGE_POINT_A)
HEAD_UINT(HeadMeasuringRangePointB, RANGE_POINT_B)
HEAD_UINT(ExecFloodLight, EXEC_FLOOD_LIGHT)
HEAD_UINT(ExecCaliburation, EXEC_CALIBURATION)
HEAD_DOUBLE(HeadCalibMeasureValueA, CALIB_MEASURE_A)
HEAD_DOUBLE(HeadCalibCorrectValueA, CALIB_CORRECT_A)
HEAD_DOUBLE(HeadCalibMeasureValueB, CALIB_MEASURE_B)
HEAD_DOUBLE(HeadCalibCorrectValueB, CALIB_CORRECT_B)

OUT_UINT(OutPattern, PATTERN)
OUT_UINT(OutMeasureWork, MEASURE_WORK)
OUT_UINT(OutReflectionCalc, REFLECTION_CALC)
OUT_UINT(OutZeroSet, ZERO_SET)
OUT_UINT(OutTiming, TIMING)
OUT_UINT(OutReset, RESET)
OUT_UINT(OutHold, HOLD)
OUT_UINT(OutMeasureMode, MEASURE_MODE)
OUT_UINT(OutFilterSelect, FILTER_SELECT)
OUT_UINT(OutAverageTimes, AVERAGE_TIMES)
OUT_UINT(OutCutOffCycle, CUT_OFF_CYCLE)
OUT_UINT(OutDispDigit, DISP_DIGIT)
OUT_UINT(OutAnalogOutOnAlarm, ANALOG_OUT_ON_ALARM)
OUT_UINT(OutDegitalOutOnAlarm, DEGITAL_OUT_ON_ALARM)
OUT_UINT(OutAlarmDelayChange, OUT_ALARM_DELAY_CHANGE)
OUT_DOUBLE(OutReflectionRate, REFLECTION_RATE)
OUT_DOUBLE(OutSpan, SPAN)
OUT_DOUBLE(OutOffsetInput, OFFSET)
OUT_DOUBLE(OutDecisionMax, DECISION_MAX)
OUT_DOUBLE(OutDecisionMin, DECISION_MIN)
OUT_DOUBLE(OutDecisionHisMax, DECISION_HIS_MAX)
OUT_DOUBLE(OutDecisionHisMin, DECISION_HIS_MIN)
OUT_DOUBLE(OutScalingMeasureValueA, SCALING_MEASURE_A)
OUT_DOUBLE(OutScalingMeasureValueB, SCALING_MEASURE_B)
OUT_DOUBLE(OutScalingVoltageValueA, SCALING_VOLTAGE_A)
OUT_DOUBLE(OutScalingVoltageValueB, SCALING_VOLTAGE_B)
OUT_DOUBLE(OutFixedValueInput, FIXED_VALUE)
OUT_DOUBLE(OutAnalogOutOnUnfixed, ANALOG_OUT_ON_UNFIXED)

COMMON_UINT(CmnSamplingCycle, SAMPLING_CYCLE)
COMMON_UINT(CmnPreventInterference, PREVENT_INTERFERENCE)
COMMON_UINT(CmnTerminalInputCtrl, TERMINAL_INPUT_CTRL)
COMMON_UINT(CmnTerminalInputChattering, TERMINAL_INPUT_CHATTERING)
COMMON_UINT(CmnOffDaley, OFF_DALEY)

SYSTEM_UINT(SysMemChangePriority, MEM_CHANGE_PRIORITY)
SYSTEM_UINT(SysRs232cBaudrate, RS232C_BAUDRATE)
SYSTEM_UINT(SysRs232cDataLen, RS232C_DATA_LEN)
SYSTEM_UINT(SysRs232cParity, RS232C_PARITY)
SYSTEM_UINT(SysRs232cOutMode, RS232C_OUT_MODE)
SYSTEM_UINT(SysRs232cOutType, RS232C_OUT_TYPE)
SYSTEM_UINT(SysMeasureUpdateCycle, MEASURE_UPDATE_CYCLE)
SYSTEM_UINT(SysConsoleStartNo, CONSOLE_START_NO)
SYSTEM_UINT(SysConsolePanelLock, CONSOLE_PANEL_LOCK)
SYSTEM_UINT(BufferingMode, BUFFERING_MODE)
SYSTEM_UINT(BufferingType, BUFFERING_TYPE)
SYSTEM_UINT(BufferingRate, BUFFERING_RATE)
SYSTEM_UINT(BufferStoreNum, BUFFER_STORE_NUM)
SYSTEM_UINT(BufferSampleTriggerStoreNum, BUFFER_SAMPLE_TRIGGER_STORE_NUM)
SYSTEM_UINT(BufferTriggerPoint, BUFFER_TRIGGER_POINT)
SYSTEM_UINT(BufferTriggerDelay, BUFFER_TRIGGER_DELAY)
SYSTEM_UINT(BufferSelfStop, BUFFER_SELF_STOP)
OUT_UINT_KIND(BufferEventCondition, EVENT, 0)

/* Its status comes by value, so io 0 has nothing to read it into. */
uint32_t HLC2_ExecAnalogScaling(void *h, uint32_t outVal, uint32_t io, uint32_t status, uint8_t bccFlg)
{
	return setting_uint(h, OUT, outVal, EXEC_ANALOG_SCALING, io, &status);
}

/* io 1 makes memory *memNo the current one, io 0 reads the current number. */
uint32_t HLC2_ExecMemChange(void *h, uint32_t io, uint32_t *memNo, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, io == 0 || (io == 1 && *memNo < MEMORIES), &code);
	if (!c)
		return code;
	if (io)
		c->current = *memNo;
	else
		*memNo = c->current;
	return HLC2_OK;
}

/* memCopyCom 1 copies memory setMemFrom to setMemTo; 0 does nothing. */
uint32_t HLC2_ExecMemCopy(void *h, struct memcopy *memCopy, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, memCopy->memCopyCom == 0
		|| (memCopy->memCopyCom == 1 && memCopy->setMemFrom < MEMORIES && memCopy->setMemTo < MEMORIES), &code);
	if (!c)
		return code;
	if (memCopy->memCopyCom)
		c->memory[memCopy->setMemTo] = c->memory[memCopy->setMemFrom];
	return HLC2_OK;
}

/* 1 puts the current memory back to its defaults, 2 all memories, 0 does nothing. */
uint32_t HLC2_ExecMemInitialize(void *h, uint32_t *selectVal, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, *selectVal <= 2, &code);
	if (!c)
		return code;
	for (uint32_t i = 0; i < MEMORIES; i++)
		if (*selectVal == 2 || (*selectVal == 1 && i == c->current))
			reset_memory(&c->memory[i]);
	return HLC2_OK;
}

uint32_t HLC2_ExecMemSave(void *h, uint32_t *selectVal, uint8_t bccFlg)
{
	uint32_t code;
	check(h, 1, &code);
	return code;
}

/* 1 copies OUT1's output settings to OUT2, 2 OUT2's to OUT1, 0 does nothing. */
uint32_t HLC2_ExecOutConfigCopy(void *h, uint32_t *selectVal, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, *selectVal <= 2, &code);
	if (!c)
		return code;
	if (*selectVal) {
		struct memory *m = &c->memory[c->current];
		int from = *selectVal - 1, to = 2 - *selectVal;
		memcpy(m->out_uint[to], m->out_uint[from], sizeof m->out_uint[0]);
		memcpy(m->out_double[to], m->out_double[from], sizeof m->out_double[0]);
	}
	return HLC2_OK;
}

/* The value of output out, with its head's target moved by moved mm. */
static double measure(struct controller *c, uint32_t out, double moved)
{
	double *o = c->memory[c->current].out_double[out];
	return o[SPAN] * (distance[out] + moved) + o[OFFSET];
}

static void judge(struct controller *c, uint32_t out, uint8_t state[STATES])
{
	struct memory *m = &c->memory[c->current];
	double value = measure(c, out, 0);
	int alarm = m->head_uint[out][LASER_OFF] != 0;
	state[STROBE] = !alarm;
	state[HIGH] = !alarm && value > m->out_double[out][DECISION_MAX];
	state[LOW] = !alarm && value < m->out_double[out][DECISION_MIN];
	state[GO] = !alarm && !state[HIGH] && !state[LOW];
	state[EXTERNAL] = 0;
	state[ALARM] = alarm;
}

/* value as the wrapper's HLC2_NUMERIC11 (digits 3) or HLC2_NUMERIC12 (digits 4) text. */
static void numeric(char *text, int digits, double value)
{
	char formatted[64];
	snprintf(formatted, sizeof formatted, "%+0*.6f", digits + 8, value);
	memcpy(text, formatted, digits + 8);
}

uint32_t HLC2_GetMeasureValue(void *h, uint32_t outVal, double *value, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, outVal <= 1, &code);
	if (c)
		*value = measure(c, outVal, 0);
	return code;
}

uint32_t HLC2_Get2OutMeasureValue(void *h, char numerics[2][11], uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, 1, &code);
	for (uint32_t out = 0; c && out < 2; out++)
		numeric(numerics[out], 3, measure(c, out, 0));
	return code;
}

uint32_t HLC2_GetOutAll(void *h, struct out_data outAllData[2], uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, 1, &code);
	for (uint32_t out = 0; c && out < 2; out++) {
		numeric(outAllData[out].numeric, 3, measure(c, out, 0));
		judge(c, out, outAllData[out].state);
	}
	return code;
}

static uint32_t get_state(void *h, uint32_t outVal, enum state which, uint32_t *status)
{
	uint32_t code;
	uint8_t state[STATES];
	struct controller *c = check(h, outVal <= 1, &code);
	if (c) {
		judge(c, outVal, state);
		*status = state[which];
	}
	return code;
}

#define STATE(name, which) uint32_t HLC2_##name(void *h, uint32_t outVal, uint32_t *status, uint8_t bccFlg) \
	{ return get_state(h, outVal, which, status); }

STATE(GetStrobeState, STROBE)
STATE(GetHighState, HIGH)
STATE(GetGoState, GO)
STATE(GetLowState, LOW)
STATE(GetAlarmState, ALARM)

uint32_t HLC2_GetLightWaveData(void *h, uint32_t head, uint32_t *value, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, head <= 1, &code);
	if (c)
		*value = c->memory[c->current].head_uint[head][LASER_OFF] ? 0 : (uint32_t)(FULL_LIGHT / distance[head]);
	return code;
}

/* io 1: status 1 records a run for each selected output, status 0 stops; io 0 reads whether a run
 * is going. */
uint32_t HLC2_ExecBuffering(void *h, uint32_t io, uint32_t *status, uint8_t bccFlg)
{
	uint32_t code;
	struct controller *c = check(h, io == 0 || (io == 1 && *status <= 1), &code);
	if (!c)
		return code;
	if (!io) {
		*status = c->running;
		return HLC2_OK;
	}
	c->running = *status;
	uint32_t type = c->system_uint[BUFFERING_TYPE], points = c->system_uint[BUFFER_STORE_NUM];
	for (uint32_t out = 0; *status && out < 2; out++) {
		if (type != 0 && type != out + 1)
			continue;
		struct buffer *b = &c->buffer[out];
		free(b->points);
		b->points = malloc(points * sizeof *b->points);
		if (points && !b->points) {
			b->state = BUFFER_EMPTY;
			b->final = 0;
			return fail(HLC2_SHORTAGE_MEMORY);
		}
		for (uint32_t n = 1; n <= points; n++)
			b->points[n - 1] = measure(c, out, n * STEP);
		b->state = BUFFER_COMPLETE;
		b->final = points;
		b->triggers++;
	}
	return HLC2_OK;
}

/* The output's buffer, or NULL after recording the failure in *code. */
static struct buffer *buffer_of(void *h, uint32_t outVal, uint32_t *code)
{
	struct controller *c = check(h, outVal <= 1, code);
	return c ? &c->buffer[outVal] : NULL;
}

uint32_t HLC2_GetBufferState(void *h, uint32_t outVal, uint32_t *status, uint8_t bccFlg)
{
	uint32_t code;
	struct buffer *b = buffer_of(h, outVal, &code);
	if (b)
		*status = b->state;
	return code;
}

uint32_t HLC2_GetBufferFinalDataPoint(void *h, uint32_t outVal, uint32_t *num, uint8_t bccFlg)
{
	uint32_t code;
	struct buffer *b = buffer_of(h, outVal, &code);
	if (b)
		*num = b->final;
	return code;
}

uint32_t HLC2_GetBufferTriggerCount(void *h, uint32_t outVal, uint32_t *count, uint8_t bccFlg)
{
	uint32_t code;
	struct buffer *b = buffer_of(h, outVal, &code);
	if (b)
		*count = b->triggers;
	return code;
}

/* Writes points topPoint to endPoint into request->data: as text of digits integer digits, or with
 * digits 0 as signed 32-bit millionths. */
static uint32_t read_points(void *h, uint32_t outVal, struct buffer_data *request, int digits)
{
	uint32_t code;
	struct buffer *b = buffer_of(h, outVal, &code);
	if (!b)
		return code;
	if (request->topPoint < 1 || request->endPoint < request->topPoint || request->endPoint > b->final)
		return fail(HLC2_INVALID_PARAMETER);
	for (uint32_t n = request->topPoint; n <= request->endPoint; n++) {
		double value = b->points[n - 1];
		uint32_t i = n - request->topPoint;
		if (digits) {
			numeric(request->data + i * (digits + 8), digits, value);
		} else {
			int32_t millionths = (int32_t)(value * 1e6 + (value < 0 ? -0.5 : 0.5));
			memcpy(request->data + i * sizeof millionths, &millionths, sizeof millionths);
		}
	}
	return HLC2_OK;
}

uint32_t HLC2_GetBufferDataNormal(void *h, uint32_t outVal, struct buffer_data *bufferNormal, uint8_t bccFlg)
{
	return read_points(h, outVal, bufferNormal, 3);
}

uint32_t HLC2_GetBufferDataRapid(void *h, uint32_t outVal, struct buffer_data *bufferRapid, uint32_t *selectVal, uint8_t bccFlg)
{
	return read_points(h, outVal, bufferRapid, 4);
}

uint32_t HLC2_GetBufferBinaryData(void *h, uint32_t outVal, struct buffer_data *bufferBinary, uint8_t bccFlg)
{
	return read_points(h, outVal, bufferBinary, 0);
}
