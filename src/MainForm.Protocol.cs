/*
 * Declares the byte-valued command codes and the named header fields of the serial protocol, plus
 * static state that every part of MainForm shares for sending, receiving and writing the bin file.
 * Because the fields are static, they belong to the type, so all MainForm instances see the same
 * queues, counters and flags.
 */
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZE300
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// A member without an explicit value is one more than the member before it, so
        /// eGetUserPara is 16 after eResetFault = 15, and eShortestHomePosition is 35 after
        /// eSetZeroByCurrentRawAngle = 29.
        /// </summary>
        enum CmdStruct : byte
        {
            eRestart = 0,          // 重启
            eGetSoftwareVer = 1,   // 获取版本信息
            eGetConfigBoardType,   // 获取配置板类型
            eGetConfigMotorType,   // 获取电机类型
            eGetVerInfo = 10,      // 获取版本信息
            eGetRealtimeInfo,      // 获取电机实时信息 11
            eResetFault = 15,      // 清除故障
            eGetUserPara ,         // 获取用户参数              16
            eWriteAndSaveUserPara ,         // 写入并保存用户参数  17
            eGetMotorPara,         // 获取电机参数              18
            eWriteAndSaveMotorPara,         // 写入并保存电机参数  19
            eGetMotionCtrlPara,              // 获取运控参数        20
            eWriteMotionCtrlPara,           // 下载运控参数        21
            eWriteAndSaveMotionCtrlPara,     // 保存运控参数        22

            eSetZeroByCurrentRawAngle = 29,  // 设置当前原始角度为零位  
            eStartCalibEncoder,             // 开始编码器校准 30
            eResetSysPara,                 // 恢复出厂参数
            eTorqueCtrl,                   // 转矩控制
            eVelocityCtrl,                  // 速度控制
            eAbsolutePositionCtrl,            //绝对位置控制
            eRelativePositionCtrl,            // 相对位置控制
            eShortestHomePosition,            // 最短回零模式

            eDisableCtrl = 47,          // 失能控制

            eStartUpdate = 253,
            eWriteUpdateData,           // 写入升级数据 254 0xfe
            /// <summary>
            /// This member lands on 255, the largest byte value, so adding any member after it
            /// would not compile.
            /// </summary>
            eCheckUpdateData            // 数据校验    255 0xff
        }
        enum ProtocolStruct : byte
        {
            /// <summary>
            /// The four members take the values 0 to 3 in declaration order.
            /// </summary>
            eHeader = 0,
            ePackSn,         // 包序号
            eDevAddr,        // 设备地址
            eCmd             // 命令
        }
        static byte[] resend_buf = new byte[255];
        /// <summary>
        /// This field starts as an empty array rather than null.
        /// </summary>
        static byte[] binchar = new byte[0];
        static bool wait_ack = false;
        static int comm_error_num = 0;//串口通讯超时计数
        static string bin_file_path = "";
        static bool writebin_now = false;
        static ushort writebin_num = 0;
        static bool isConnBoardSuccess = false;// 是否已经连上数传板
        static int get_realtime_times = 0;
        // 创建处理队列
        static Queue queue_tx = new Queue();
        /// <summary>
        /// Only the receive queue is wrapped by Queue.Synchronized, which locks each single call on
        /// the queue, while queue_tx is a plain Queue.
        /// </summary>
        static Queue queue_rx = Queue.Synchronized(new Queue());
    }
}
