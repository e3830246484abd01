    public class TDConstants
    {
        #region 页面统计_PAGE_10001

        /// <summary>
        /// 小工具首页
        /// </summary>
        public const string PAGE_10001 = "首页";

        #endregion

        #region 页面统计_PAGE_10002

        /// <summary>
        /// 场景打开页面
        /// </summary>
        public const string PAGE_10002 = "场景打开页面";

        #endregion

        #region 页面统计_PAGE_10003

        /// <summary>
        /// 场景内对花页面
        /// </summary>
        public const string PAGE_10003 = "场景内对花页面";

        #endregion

        #region 页面统计_PAGE_10004

        /// <summary>
        /// 场景内切割页面
        /// </summary>
        public const string PAGE_10004 = "场景内切割页面";

        #endregion

        #region 页面统计_PAGE_10005

        /// <summary>
        /// 场景内水刀列表
        /// </summary>
        public const string PAGE_10005 = "场景内水刀列表";

        #endregion

        #region 页面统计_PAGE_10006

        /// <summary>
        /// 场景内波打线编辑页面
        /// </summary>
        public const string PAGE_10006 = "场景内波打线编辑页面";

        #endregion

        #region 页面统计_PAGE_10007

        /// <summary>
        /// 场景内魔方编辑页面
        /// </summary>
        public const string PAGE_10007 = "场景内魔方编辑页面";

        #endregion

        #region 页面统计_PAGE_10008

        /// <summary>
        /// 场景内拼花编辑页面
        /// </summary>
        public const string PAGE_10008 = "场景内拼花编辑页面";

        #endregion

        #region 页面统计_PAGE_10009

        /// <summary>
        /// 场景内单边波打线编辑页面
        /// </summary>
        public const string PAGE_10009 = "场景内单边波打线编辑页面";

        #endregion

        #region 页面统计_PAGE_10010

        /// <summary>
        /// 场景内双边波打线编辑页面
        /// </summary>
        public const string PAGE_10010 = "场景内双边波打线编辑页面";

        #endregion

        #region 页面统计_PAGE_10011

        /// <summary>
        /// 场景内三边波打线编辑页面
        /// </summary>
        public const string PAGE_10011 = "场景内三边波打线编辑页面";

        #endregion

        #region 页面统计_PAGE_10012

        /// <summary>
        /// 场景内线型列表页面
        /// </summary>
        public const string PAGE_10012 = "场景内线型列表页面";

        #endregion

        #region 页面统计_PAGE_11001

        /// <summary>
        /// 小工具水刀列表页面
        /// </summary>
        public const string PAGE_11001 = "小工具水刀列表页面";

        #endregion


        #region 页面统计_PAGE_11002

        /// <summary>
        /// 小工具波打线编辑页面
        /// </summary>
        public const string PAGE_11002 = "小工具波打线编辑页面";

        #endregion

        #region 页面统计_PAGE_11003

        /// <summary>
        /// 小工具魔方编辑页面
        /// </summary>
        public const string PAGE_11003 = "小工具魔方编辑页面";

        #endregion

        #region 页面统计_PAGE_11004

        /// <summary>
        /// 小工具拼花编辑页面
        /// </summary>
        public const string PAGE_11004 = "小工具拼花编辑页面";

        #endregion

        #region 页面统计_PAGE_11005

        /// <summary>
        /// 小工具切割页面
        /// </summary>
        public const string PAGE_11005 = "小工具切割页面";

        #endregion

        #region 页面统计_PAGE_11006

        /// <summary>
        /// 小工具对花页面
        /// </summary>
        public const string PAGE_11006 = "小工具对花页面";

        #endregion

        #region 页面统计_PAGE_11007

        /// <summary>
        /// 小工具排版页面
        /// </summary>
        public const string PAGE_11007 = "小工具排版页面";

        #endregion

        #region 页面统计_PAGE_10101

        /// <summary>
        /// 材质库全部产品页面
        /// </summary>
        public const string PAGE_10101 = "材质库全部产品页面";

        #endregion

		#region 页面统计_PAGE_10102

		/// <summary>
		/// 材质库我的产品页面
		/// </summary>
		public const string PAGE_10102 = "材质库我的产品页面";

		#endregion

		#region 页面统计_PAGE_10103

		/// <summary>
		/// 材质库品牌产品页面
		/// </summary>
		public const string PAGE_10103 = "材质库品牌产品页面";

		#endregion

		#region 事件统计_10001

		/// <summary>
		/// 事件统计_10001
		/// </summary>
		public const string EVENT_10001 = "软件启动";

        /// <summary>
        /// 登录次数（总计）
        /// </summary>
        public const string EVENT_10001_1001 = "登录次数（总计）";

        /// <summary>
        /// 启动自动账号进入
        /// </summary>
        public const string EVENT_10001_1002 = "启动自动账号进入";

		#endregion

		#region 事件统计_10002

		/// <summary>
		/// 事件统计_10002
		/// </summary>
		public const string EVENT_10002 = "验证码登录页面";

        /// <summary>
        /// 出现登录页面
        /// </summary>
        public const string EVENT_10002_1001 = "出现登录页面";

        /// <summary>
        /// 取消登录
        /// </summary>
        public const string EVENT_10002_1002 = "取消登录";

        /// <summary>
        /// 输入手机号码（验证码方式）
        /// </summary>
        public const string EVENT_10002_1003 = "输入手机号码（验证码方式）";

        /// <summary>
        /// 获取验证码
        /// </summary>
        public const string EVENT_10002_1004 = "获取验证码";

        /// <summary>
        /// 输入验证码
        /// </summary>
        public const string EVENT_10002_1005 = "输入验证码";

        /// <summary>
        /// 动态密码登录提交
        /// </summary>
        public const string EVENT_10002_1006 = "动态密码登录提交";

        /// <summary>
        /// 动态密码登录验证
        /// </summary>
        public const string EVENT_10002_1007 = "动态密码登录验证";

        /// <summary>
        /// 动态密码登录成功
        /// </summary>
        public const string EVENT_10002_1008 = "动态密码登录成功";

        /// <summary>
        /// 切换到密码登录方式
        /// </summary>
        public const string EVENT_10002_1009 = "切换到密码登录方式";

        /// <summary>
        /// 登录提示暂不登录按钮
        /// </summary>
        public const string EVENT_10002_1010 = "登录提示暂不登录按钮";

        /// <summary>
        /// 登录提示立即登录按钮
        /// </summary>
        public const string EVENT_10002_1011 = "登录提示立即登录按钮";

        /// <summary>
        /// 登录获得权限通知弹窗点击去激活
        /// </summary>
        public const string EVENT_10002_1012 = "登录获得权限通知弹窗点击去激活";

        /// <summary>
        /// 登录获得权限通知弹窗点击取消
        /// </summary>
        public const string EVENT_10002_1013 = "登录获得权限通知弹窗点击取消";

        #endregion

		#region 事件统计_10003

		/// <summary>
		/// 事件统计_10003
		/// </summary>
		public const string EVENT_10003 = "密码登录页面";

		/// <summary>
		/// 输入手机号码（密码方式）
		/// </summary>
		public const string EVENT_10003_1001 = "输入手机号码（密码方式）";

		/// <summary>
		/// 输入密码
		/// </summary>
		public const string EVENT_10003_1002 = "输入密码";

		/// <summary>
		/// 密码登录提交
		/// </summary>
		public const string EVENT_10003_1003 = "密码登录提交";

		/// <summary>
		/// 密码登录验证
		/// </summary>
		public const string EVENT_10003_1004 = "密码登录验证";

		/// <summary>
		/// 密码登录成功
		/// </summary>
		public const string EVENT_10003_1005 = "密码登录成功";

		#endregion

		#region 事件统计_10004

		/// <summary>
		/// 事件统计_10004
		/// </summary>
		public const string EVENT_10004 = "激活页面";

		/// <summary>
		/// 弹出激活提示
		/// </summary>
		public const string EVENT_10004_1001 = "弹出激活提示";

		/// <summary>
		///  取消激活提示
		/// </summary>
		public const string EVENT_10004_1002 = "取消激活提示";

		/// <summary>
		///  已有激活码,去激活
		/// </summary>
		public const string EVENT_10004_1003 = "已有激活码,去激活";

		/// <summary>
		///  输入激活码
		/// </summary>
		public const string EVENT_10004_1004 = "输入激活码";

		/// <summary>
		///  点击激活按钮
		/// </summary>
		public const string EVENT_10004_1005 = "点击激活按钮";

		/// <summary>
		///  激活成功
		/// </summary>
		public const string EVENT_10004_1006 = "激活成功";

		/// <summary>
		///  取消激活
		/// </summary>
		public const string EVENT_10004_1007 = "取消激活";

		/// <summary>
		/// 激活页面播打400电话
		/// </summary>
		public const string EVENT_10004_1008 = "激活页面播打400电话";

		#endregion

		#region 事件统计_10100

		/// <summary>
		/// 事件统计_10100
		/// </summary>
		public const string EVENT_10100 = "小工具";

		/// <summary>
		/// 点击小工具板块上传按钮
		/// </summary>
		public const string EVENT_10100_1001 = "小工具上传点击次数";

		/// <summary>
		/// 点击小工具板块AR按钮
		/// </summary>
		public const string EVENT_10100_1002 = "小工具AR点击次数";

		/// <summary>
		/// 点击小工具板块水刀按钮
		/// </summary>
		public const string EVENT_10100_1003 = "小工具水刀点击次数";

		/// <summary>
		/// 点击小工具板块切割按钮
		/// </summary>
		public const string EVENT_10100_1004 = "小工具切割点击次数";

		/// <summary>
		/// 点击小工具板块对花按钮
		/// </summary>
		public const string EVENT_10100_1005 = "小工具对花点击次数";

		/// <summary>
		/// 点击小工具板块镜像拍按钮
		/// </summary>
		public const string EVENT_10100_1006 = "小工具镜像拍点击次数";

		/// <summary>
		/// 点击小工具板块排版按钮
		/// </summary>
		public const string EVENT_10100_1007 = "小工具排版点击次数";

		/// <summary>
		/// 通过小工具上传的产品次数
		/// </summary>
		public const string EVENT_10100_1008 = "通过小工具上传的产品次数";


		/// <summary>
		/// AR场景统计_通过AR使用场景
		/// </summary>
		public const string EVENT_10100_1009 = "使用AR场景";

		/// <summary>
		/// AR场景统计_第一次下载AR场景
		/// </summary>
		public const string EVENT_10100_1010 = "下载AR场景";

		/// <summary>
		/// AR场景统计_删除已下载AR场景
		/// </summary>
		public const string EVENT_10100_1011 = "删除AR场景";
		#endregion

		#region 事件统计_10101

		/// <summary>
		/// 事件统计_10101
		/// </summary>
		public const string EVENT_10101 = "";

		#endregion

		#region 事件统计_10102

		/// <summary>
		/// 事件统计_10102
		/// </summary>
		public const string EVENT_10102 = "";

		#endregion

		#region 事件统计_10103

		/// <summary>
		/// 事件统计_10103
		/// </summary>
		public const string EVENT_10103 = "小工具水刀统计";

		/// <summary>
		/// （水刀编辑魔方区）
		/// </summary>
		public const string EVENT_10103_1001 = "打开魔方编辑";

		/// <summary>
		/// 取消魔方编辑（水刀编辑魔方区）
		/// </summary>
		public const string EVENT_10103_1002 = "取消魔方编辑";

		/// <summary>
		/// 在小工具尝试保存水刀方案
		/// </summary>
		public const string EVENT_10103_1004 = "在小工具尝试保存水刀方案";

		/// <summary>
		/// 保存水刀设置（功能性统计）
		/// </summary>
		public const string EVENT_10103_1005 = "在小工具保存水刀方案";

		/// <summary>
		/// 打开水刀分享（水刀页面_分享）
		/// </summary>
		public const string EVENT_10103_1006 = "打开水刀分享";

		/// <summary>
		/// 分享水刀产品（功能性统计）
		/// </summary>
		public const string EVENT_10103_1007 = "分享水刀产品";

		/// <summary>
		/// 在小工具尝试下载水刀CAD
		/// </summary>
		public const string EVENT_10103_1008 = "在小工具尝试下载水刀CAD";

		/// <summary>
		/// 下载水刀CAD（功能性统计）
		/// </summary>
		public const string EVENT_10103_1009 = "在小工具下载水刀CAD";

		/// <summary>
		/// 重置水刀编辑（水刀编辑按钮区）
		/// </summary>
		public const string EVENT_10103_1010 = "使用小工具-水刀编辑-重置";

		/// <summary>
		/// 在小工具打开魔方方案
		/// </summary>
		public const string EVENT_10103_1011 = "在小工具打开魔方方案";

		/// <summary>
		/// 在小工具打开拼花方案
		/// </summary>
		public const string EVENT_10103_1013 = "在小工具打开拼花方案";

		/// <summary>
		/// 在小工具打开波打线方案
		/// </summary>
		public const string EVENT_10103_1015 = "在小工具打开波打线方案";

		/// <summary>
		/// 在小工具取消保存水刀方案
		/// </summary>
		public const string EVENT_10103_1018 = "在小工具取消保存水刀方案";

		/// <summary>
		/// 水刀_关闭水刀页面
		/// </summary>
		public const string EVENT_10103_1019 = "关闭小工具-水刀页面";

		/// <summary>
		/// 水刀_观看帮助视频
		/// </summary>
		public const string EVENT_10103_1020 = "观看小工具-水刀帮助视频";

		/// <summary>
		/// 水刀_使用编辑次数
		/// </summary>
		public const string EVENT_10103_1021 = "打开小工具-水刀编辑弹窗（总）";

		/// <summary>
		/// 水刀_使用搭配次数
		/// </summary>
		public const string EVENT_10103_1022 = "在小工具更换产品搭配次数（总）";

		/// <summary>
		/// 水刀_使用尺寸次数
		/// </summary>
		public const string EVENT_10103_1023 = "在小工具修改水刀方案尺寸（总）";

		/// <summary>
		/// 水刀_水刀预置次数
		/// </summary>
		public const string EVENT_10103_1024 = "在小工具选中默认水刀方案（总）";

		/// <summary>
		/// 水刀_使用返回
		/// </summary>
		public const string EVENT_10103_1025 = "取消小工具-水刀编辑弹窗(总)";

		/// <summary>
		/// 水刀_打开分享页面
		/// </summary>
		public const string EVENT_10103_1026 = "打开小工具-水刀-分享页面";

		/// <summary>
		/// 暂停水刀页面视频播放
		/// </summary>
		public const string EVENT_10103_1027 = "暂停水刀页面-视频播放";

		/// <summary>
		/// 重置水刀页面
		/// </summary>
		public const string EVENT_10103_1028 = "重置水刀页面--视频";

		/// <summary>
		/// 关闭水刀页面
		/// </summary>
		public const string EVENT_10103_1029 = "关闭水刀页面--视频";

		/// <summary>
		/// 水刀_使用朋友圈分享
		/// </summary>
		public const string EVENT_10103_1030 = "使用朋友圈分享水刀方案";

		/// <summary>
		/// 水刀_使用微信分享
		/// </summary>
		public const string EVENT_10103_1031 = "使用微信好友分享水刀方案";

		/// <summary>
		/// 水刀_使用QQ分享
		/// </summary>
		public const string EVENT_10103_1032 = "使用QQ分享水刀方案";

		/// <summary>
		/// 取消水刀分享（水刀页面）
		/// </summary>
		public const string EVENT_10103_1033 = "取消水刀分享";

		/// <summary>
		/// 水刀产品置顶
		/// </summary>
		public const string EVENT_10103_1034 = "置顶魔方方案";

		/// <summary>
		/// 水刀产品置顶
		/// </summary>
		public const string EVENT_10103_1035 = "置顶拼花方案";

		/// <summary>
		/// 水刀产品置顶
		/// </summary>
		public const string EVENT_10103_1036 = "置顶波打线方案";

		/// <summary>
		/// 水刀产品删除
		/// </summary>
		public const string EVENT_10103_1037 = "删除魔方方案";

		/// <summary>
		/// 水刀产品删除
		/// </summary>
		public const string EVENT_10103_1038 = "删除拼花方案";

		/// <summary>
		/// 水刀产品删除
		/// </summary>
		public const string EVENT_10103_1039 = "删除波打线方案";

		/// <summary>
		/// 筛选分类（水刀页面-分享）
		/// </summary>
		public const string EVENT_10103_1040 = "筛选水刀方案分类";

		#endregion

		#region 事件统计_10104

		/// <summary>
		/// 事件统计_10104
		/// </summary>
		public const string EVENT_10104 = "小工具切割统计";

		/// <summary>
		/// 在小工具切割预览区拖放或导入石材（按钮添加次数）
		/// </summary>
		public const string EVENT_10104_100 = "在小工具切割预览区拖放或导入石材";

		/// <summary>
		/// 在小工具修改切割尺寸（宽度输入区）
		/// </summary>
		public const string EVENT_10104_101 = "在小工具修改切割尺寸";

		/// <summary>
		/// 点击小工具-切割-旋转切割（按钮区）
		/// </summary>
		public const string EVENT_10104_102 = "点击小工具-切割-旋转切割";

		/// <summary>
		/// 点击小工具切割-相机按钮
		/// </summary>
		public const string EVENT_10104_103 = "点击小工具切割-相机按钮";

		/// <summary>
		/// 在小工具导入外部图片到切割 预览区添加
		/// </summary>
		public const string EVENT_10104_104 = "在小工具导入外部图片到切割 预览区";

		/// <summary>
		/// 小工具切割_单片切割按钮
		/// </summary>
		public const string EVENT_10104_105 = "小工具切割-单片切割";

		/// <summary>
		/// 小工具切割_连续切割按钮
		/// </summary>
		public const string EVENT_10104_106 = "小工具切割-连续切割";

		/// <summary>
		/// 小工具切割_横向拉槽按钮
		/// </summary>
		public const string EVENT_10104_107 = "小工具切割-横向拉槽";

		/// <summary>
		/// 小工具切割_竖向拉槽按钮
		/// </summary>
		public const string EVENT_10104_108 = "小工具切割-竖向拉槽";

		/// <summary>
		/// 小工具切割_工字切割按钮
		/// </summary>
		public const string EVENT_10104_109 = "小工具切割-工字切割";

		/// <summary>
		/// 小工具切割_平缝按钮
		/// </summary>
		public const string EVENT_10104_110 = "小工具切割-平缝";

		/// <summary>
		/// 小工具切割_斜角按钮
		/// </summary>
		public const string EVENT_10104_111 = "小工具切割-斜角";

		/// <summary>
		/// 小工具切割_凹槽按钮
		/// </summary>
		public const string EVENT_10104_112 = "小工具切割-凹槽";

		/// <summary>
		/// 小工具切割_帮助按钮（按钮区）
		/// </summary>
		public const string EVENT_10104_113 = "观看小工具切割-帮助视频";

		/// <summary>
		/// 使用切割——缝隙
		/// </summary>
		public const string EVENT_10104_114 = "在小工具使用的切割缝隙";

		/// <summary>
		/// 关闭切割
		/// </summary>
		public const string EVENT_10104_115 = "关闭小工具切割面板";

		/// <summary>
		/// 切割方案保存尝试次数（水刀页面——保存至我的）
		/// </summary>
		public const string EVENT_10104_1001 = "在小工具尝试保存切割";

		/// <summary>
		/// 切割保存方案（水刀页面_保存按钮）
		/// </summary>
		public const string EVENT_10104_1002 = "在小工具保存切割";

		/// <summary>
		/// 切割_打开分享
		/// </summary>
		public const string EVENT_10104_1003 = "打开小工具-切割-分享页面";

		/// <summary>
		/// 切割_分享成功记录弹窗
		/// </summary>
		public const string EVENT_10104_1004 = "小工具切割分享成功";

		/// <summary>
		/// 取消切割保存方案
		/// </summary>
		public const string EVENT_10104_1005 = "在小工具取消保存切割";

		/// <summary>
		/// 切割页面
		/// </summary>
		public const string EVENT_10104_1006 = "在小工具暂停切割页面-视频播放";

		/// <summary>
		/// 切割页面
		/// </summary>
		public const string EVENT_10104_1007 = "在小工具重置切割页面--视频";

		/// <summary>
		/// 切割页面
		/// </summary>
		public const string EVENT_10104_1008 = "在小工具关闭切割页面--视频";

		/// <summary>
		/// 切割页面使用朋友圈分享
		/// </summary>
		public const string EVENT_10104_1009 = "使用朋友圈分享切割方案";

		/// <summary>
		/// 切割页面使用微信分享
		/// </summary>
		public const string EVENT_10104_1010 = "使用微信好友分享切割方案";

		/// <summary>
		/// 切割页面使用QQ分享
		/// </summary>
		public const string EVENT_10104_1011 = "使用QQ分享切割方案";

		/// <summary>
		/// 切割_取消分享
		/// </summary>
		public const string EVENT_10104_1012 = "取消切割分享";

		#endregion

		#region 事件统计_10105

		/// <summary>
		/// 事件统计_10105
		/// </summary>
		public const string EVENT_10105 = "小工具对花";

		/// <summary>
		/// 点击保存对花，将对花产品添加到自己账号中的次数（保存至我的按钮）
		/// </summary>
		public const string EVENT_10105_1001 = "点击小工具对花-保存到我的按钮";

		/// <summary>
		/// 小工具保存对花产品成功：加入到我的，包括窗口页面
		/// </summary>
		public const string EVENT_10105_1002 = "成功保存小工具-对花产品";

		/// <summary>
		/// 打开对花编辑分享页面
		/// </summary>
		public const string EVENT_10105_1003 = "打开小工具-对花-分享页面";

		/// <summary>
		/// 对花_使用分享(产品名称）
		/// </summary>
		public const string EVENT_10105_1004 = "";

		/// <summary>
		/// 确认保存对花
		/// </summary>
		public const string EVENT_10105_1005 = "小工具对花-保存弹窗-保存按钮";

		/// <summary>
		/// 取消保存对花
		/// </summary>
		public const string EVENT_10105_1006 = "小工具对花-保存弹窗-退出按钮";

		/// <summary>
		/// 小工具拖动外框预览区：拖动边框发光区域调整对花预览区同一产品平铺区域大小（预览区操作）
		/// </summary>
		public const string EVENT_10105_1007 = "在小工具拖动对花预览区外框";

		/// <summary>
		/// 小工具：点击选中单个产品
		/// </summary>
		public const string EVENT_10105_1008 = "在小工具点击对花预览区单个产品-选中";

		/// <summary>
		/// 小工具：点击取消单个产品
		/// </summary>
		public const string EVENT_10105_1009 = "在小工具点击对花预览区单个产品-取消";

		/// <summary>
		/// 小工具：缩放调整单个产品大小
		/// </summary>
		public const string EVENT_10105_1010 = "在小工具缩放对花预览区单个产品";

		/// <summary>
		/// 小工具单个产品旋转按钮
		/// </summary>
		public const string EVENT_10105_1011 = "点击小工具对花-旋转产品";

		/// <summary>
		/// 小工具单个产品左右翻转按钮
		/// </summary>
		public const string EVENT_10105_1012 = "点击小工具对花-左右镜像";

		/// <summary>
		/// 小工具单个产品上下翻转按钮
		/// </summary>
		public const string EVENT_10105_1013 = "点击小工具对花-上下镜像";

		/// <summary>
		/// 小工具对花_相机按钮
		/// </summary>
		public const string EVENT_10105_1014 = "点击小工具对花-相机按钮";

		/// <summary>
		/// 小工具在对花预览区添加图片
		/// </summary>
		public const string EVENT_10105_1015 = "在小工具导入外部图片到对花预览区";

		/// <summary>
		/// 对花编辑方式--左右双拼（编辑方式按钮）
		/// </summary>
		public const string EVENT_10105_1016 = "选中小工具对花-左右双拼";

		/// <summary>
		/// 对花编辑方式--上下双拼（编辑方式按钮）
		/// </summary>
		public const string EVENT_10105_1017 = "选中小工具对花-上下双拼";

		/// <summary>
		/// 对花编辑方式--四拼 （编辑方式按钮）
		/// </summary>
		public const string EVENT_10105_1018 = "选中小工具对花-四拼";

		/// <summary>
		/// 对花编辑方式三张叠拼（编辑方式按钮）
		/// </summary>
		public const string EVENT_10105_1019 = "选中小工具对花-三张叠拼";

		/// <summary>
		/// 对花编辑方式--三张横拼 （编辑方式按钮）
		/// </summary>
		public const string EVENT_10105_1020 = "选中小工具对花-三张横拼";

		/// <summary>
		/// （编辑区帮助视频按钮）
		/// </summary>
		public const string EVENT_10105_1021 = "观看小工具对花-帮助视频";

		/// <summary>
		/// 暂停（视频）
		/// </summary>
		public const string EVENT_10105_1022 = "暂停小工具对花面板-视频播放";

		/// <summary>
		/// 对花重置按钮
		/// </summary>
		public const string EVENT_10105_1023 = "重置小工具对花面板-视频";

		/// <summary>
		/// 关闭视频
		/// </summary>
		public const string EVENT_10105_1024 = "关闭小工具对花面板-视频";

		/// <summary>
		/// 修改小工具对花尺寸
		/// </summary>
		public const string EVENT_10105_1025 = "修改小工具对花尺寸";

		/// <summary>
		/// 离开场景对花页面
		/// </summary>
		public const string EVENT_10105_1026 = "关闭小工具对花面板";

		/// <summary>
		/// 离开场景对花页面
		/// </summary>
		public const string EVENT_10105_1027 = "点击场景对花-退出按钮";

		/// <summary>
		/// 场景内保存对花产品
		/// </summary>
		public const string EVENT_10105_1028 = "场景内保存对花产品";

		/// <summary>
		/// 场景对花_使用朋友圈分享
		/// </summary>
		public const string EVENT_10105_1029 = "使用朋友圈分享对花方案";

		/// <summary>
		/// 场景对花_使用微信分享
		/// </summary>
		public const string EVENT_10105_1030 = "使用微信好友分享对花方案";

		/// <summary>
		/// 场景对花_使用QQ分享
		/// </summary>
		public const string EVENT_10105_1031 = "使用QQ分享对花方案";

		/// <summary>
		/// 取消场景内分享
		/// </summary>
		public const string EVENT_10105_1032 = "取消对花分享";

		/// <summary>
		/// 对花铺贴方式--花片铺贴按钮
		/// </summary>
		public const string EVENT_10105_1033 = "选中小工具对花-花片";

		#endregion

		#region 事件统计_10106

		/// <summary>
		/// 事件统计_10106
		/// </summary>
		public const string EVENT_10106 = "";

		#endregion
        #region 事件统计_11000

        /// <summary>
        /// 事件统计_11000
        /// </summary>
        public const string EVENT_11000 = "场景内部功能按钮统计";

        /// <summary>
        /// 场景内移动按钮
        /// </summary>
        public const string EVENT_11000_1000 = "点击移动";

        /// <summary>
        /// 场景内旋转按钮
        /// </summary>
        public const string EVENT_11000_1001 = "点击旋转";

		/// <summary>
		/// 场景内拆分按钮
		/// </summary>
		public const string EVENT_11000_1002 = "点击拆分";

		/// <summary>
		/// 场景内分享按钮
		/// </summary>
		public const string EVENT_11000_1003 = "点击场景内分享";

		/// <summary>
		/// 场景按钮切换全屏功能（即与电脑版个人中心中的配置页面类似的切换页面）
		/// </summary>
		public const string EVENT_11000_1004 = "点击全屏";

		/// <summary>
		/// 场景内返回按钮
		/// </summary>
		public const string EVENT_11000_1005 = "点击返回";

		/// <summary>
		/// 场景内前进按钮
		/// </summary>
		public const string EVENT_11000_1006 = "点击前进";

		/// <summary>
		/// 场景内切换家具
		/// </summary>
		public const string EVENT_11000_1007 = "切换家具";

		/// <summary>
		/// 弹出 退出场景 页面
		/// </summary>
		public const string EVENT_11000_1008 = "打开退出场景页面";

		/// <summary>
		/// 保存按钮
		/// </summary>
		public const string EVENT_11000_1009 = "保存场景";

		/// <summary>
		/// 退出按钮（不保存）
		/// </summary>
		public const string EVENT_11000_1010 = "退出场景";

		/// <summary>
		/// 应用品种按钮（产品名称）
		/// </summary>
		public const string EVENT_11000_1011 = "点击应用品种按钮";

		/// <summary>
		/// 点击文字链接，跳转页面
		/// </summary>
		public const string EVENT_11000_1012 = "点击热点";

		/// <summary>
		/// 点击CAD按钮
		/// </summary>
		public const string EVENT_11000_1013 = "点击CAD按钮";

		/// <summary>
		/// 成功下载CAD
		/// </summary>
		public const string EVENT_11000_1014 = "成功下载CAD";

		/// <summary>
		/// 场景内对花
		/// </summary>
		public const string EVENT_11000_1015 = "打开-场景对花页面";

		/// <summary>
		/// 场景内水刀
		/// </summary>
		public const string EVENT_11000_1016 = "打开场景内-水刀页面";

		/// <summary>
		/// 场景内切割
		/// </summary>
		public const string EVENT_11000_1017 = "打开场景内切割页面";

		/// <summary>
		/// 线型——搜索页
		/// </summary>
		public const string EVENT_11000_1018 = "打开线型页面";

		/// <summary>
		/// 全部产品——搜索页
		/// </summary>
		public const string EVENT_11000_1019 = "打开全部产品页面";

		/// <summary>
		/// 我的产品——搜索页
		/// </summary>
		public const string EVENT_11000_1020 = "打开我的产品页面";

		/// <summary>
		/// 品牌产品——搜索页
		/// </summary>
		public const string EVENT_11000_1021 = "打开品牌产品页面";

		/// <summary>
		/// 取消退出场景
		/// </summary>
		public const string EVENT_11000_1022 = "取消退出";

		/// <summary>
		/// 点击线型图片
		/// </summary>
		public const string EVENT_11000_1023 = "点击线型略缩图";

		/// <summary>
		/// 点击线型CAD按钮
		/// </summary>
		public const string EVENT_11000_1024 = "点击线型-CAD按钮";

		/// <summary>
		/// 线型CAD下载
		/// </summary>
		public const string EVENT_11000_1025 = "线型CAD下载";

		/// <summary>
		/// 场景内取消分享
		/// </summary>
		public const string EVENT_11000_1026 = "在场景内取消分享";

		/// <summary>
		/// 场景内朋友圈分享
		/// </summary>
		public const string EVENT_11000_1027 = "在场景内朋友圈分享";

		/// <summary>
		/// 场景内微信好友分享
		/// </summary>
		public const string EVENT_11000_1028 = "在场景内微信好友分享";

		/// <summary>
		/// 场景内下载二维码
		/// </summary>
		public const string EVENT_11000_1029 = "在场景内下载二维码";

		/// <summary>
		/// 退出全屏
		/// </summary>
		public const string EVENT_11000_1030 = "退出全屏";

		/// <summary>
		/// 点击编辑
		/// </summary>
		public const string EVENT_11000_1050 = "点击编辑";

		/// <summary>
		/// 点击复制
		/// </summary>
		public const string EVENT_11000_1051 = "点击复制";

		/// <summary>
		/// 点击删除
		/// </summary>
		public const string EVENT_11000_1052 = "点击删除";

        /// <summary>
        /// 点击单片按钮
        /// </summary>
        public const string EVENT_11000_1060 = "点击单片按钮";

        /// <summary>
        /// 点击顺纹按钮
        /// </summary>
        public const string EVENT_11000_1061 = "点击顺纹按钮";

        /// <summary>
        /// 点击无序按钮
        /// </summary>
        public const string EVENT_11000_1062 = "点击无序按钮";

        /// <summary>
        /// 点击四拼按钮
        /// </summary>
        public const string EVENT_11000_1063 = "点击四拼按钮";

        /// <summary>
        /// 点击满铺按钮
        /// </summary>
        public const string EVENT_11000_1064 = "点击满铺按钮";

        /// <summary>
        /// 点击平铺按钮
        /// </summary>
        public const string EVENT_11000_1065 = "点击平铺按钮";


        #endregion
		#region 事件统计_11012

		/// <summary>
		/// 场景内热点
		/// </summary>
		public const string EVENT_11012 = "场景内热点";

		/// <summary>
		/// 场景内山水画预订
		/// </summary>
		public const string EVENT_11012_1001 = "点击场景内山水画预订";

		/// <summary>
		/// 场景内山水画联系云仓
		/// </summary>
		public const string EVENT_11012_1002 = "点击场景内山水画联系云仓";

		/// <summary>
		/// 场景内山水画播放
		/// </summary>
		public const string EVENT_11012_1003 = "点击场景内山水画播放按钮";
		#endregion

		#region 事件统计_11015

		/// <summary>
		/// 场景内对花
		/// </summary>
		public const string EVENT_11015 = "场景内对花";

		/// <summary>
		/// 场景对花-旋转产品
		/// </summary>
		public const string EVENT_11015_1001 = "点击场景对花-旋转产品";

		/// <summary>
		/// 场景对花-左右镜像
		/// </summary>
		public const string EVENT_11015_1002 = "点击场景对花-左右镜像";

		/// <summary>
		/// 场景对花-上下镜像
		/// </summary>
		public const string EVENT_11015_1003 = "点击场景对花-上下镜像";

		/// <summary>
		/// 对花-相机按钮
		/// </summary>
		public const string EVENT_11015_1004 = "点击场景对花-相机按钮";

		/// <summary>
		/// 对花铺贴方式-花片铺贴
		/// </summary>
		public const string EVENT_11015_1005 = "选中场景对花-花片";

		/// <summary>
		/// 对花编辑方式-左右双拼
		/// </summary>
		public const string EVENT_11015_1006 = "选中场景对花-左右双拼";

		/// <summary>
		/// 对花编辑方式-上下双拼
		/// </summary>
		public const string EVENT_11015_1007 = "选中场景对花-上下双拼";

		/// <summary>
		/// 对花编辑方式-四拼
		/// </summary>
		public const string EVENT_11015_1008 = "选中场景对花-四拼";

		/// <summary>
		/// 对花编辑方式-三张叠拼
		/// </summary>
		public const string EVENT_11015_1009 = "选中场景对花-三张叠拼";

		/// <summary>
		/// 对花编辑方式-三张横拼
		/// </summary>
		public const string EVENT_11015_1010 = "选中场景对花-三张横拼";

		/// <summary>
		/// 对花编辑区帮助视频
		/// </summary>
		public const string EVENT_11015_1011 = "观看场景对花-帮助视频";

		/// <summary>
		/// 对花选中-取消按钮
		/// </summary>
		public const string EVENT_11015_1012 = "选中场景对花-取消按钮";

		/// <summary>
		/// 保存页面
		/// </summary>
		public const string EVENT_11015_1013 = "打开场景对花-保存页面";

		/// <summary>
		/// 点击保存按钮
		/// </summary>
		public const string EVENT_11015_1014 = "点击场景对花-保存按钮";

		/// <summary>
		/// 场景内保存产品的次数
		/// </summary>
		public const string EVENT_11015_1015 = "场景内成功保存对花产品";

		/// <summary>
		/// 产品应用（产品名称）
		/// </summary>
		public const string EVENT_11015_1016 = "应用对花产品（总计）";

		/// <summary>
		/// 确定保存对花
		/// </summary>
		public const string EVENT_11015_1017 = "点击场景内对花-保存弹窗-保存按钮";

		/// <summary>
		/// 取消保存对花
		/// </summary>
		public const string EVENT_11015_1018 = "点击场景内对花-保存弹窗-退出按钮";

		/// <summary>
		/// 场景拖动外框预览区：拖动边框发光区域调整对花预览区同一产品平铺区域大小（预览区操作）
		/// </summary>
		public const string EVENT_11015_1019 = "在场景拖动对花预览区外框";

		/// <summary>
		/// 场景：点击选中单个产品
		/// </summary>
		public const string EVENT_11015_1020 = "在场景点击对花预览区单个产品-选中";

		/// <summary>
		/// 场景：点击取消单个产品
		/// </summary>
		public const string EVENT_11015_1021 = "在场景点击对花预览区单个产品-取消";

		/// <summary>
		/// 场景：缩放调整单个产品大小
		/// </summary>
		public const string EVENT_11015_1022 = "在场景缩放对花预览区单个产品";

		/// <summary>
		/// 场景——对花编辑——导入图片按钮（可用作对花统计）
		/// </summary>
		public const string EVENT_11015_1023 = "在场景导入外部图片到对花预览区";

		/// <summary>
		/// 应用对花——花片铺贴按钮
		/// </summary>
		public const string EVENT_11015_1024 = "应用对花-花片";

		/// <summary>
		/// 应用对花——左右双拼（编辑方式按钮）
		/// </summary>
		public const string EVENT_11015_1025 = "应用对花-左右双拼";

		/// <summary>
		/// 应用对花——上下双拼（编辑方式按钮）
		/// </summary>
		public const string EVENT_11015_1026 = "应用对花-上下双拼";

		/// <summary>
		/// 应用对花——四拼 （编辑方式按钮）
		/// </summary>
		public const string EVENT_11015_1027 = "应用对花-四拼";

		/// <summary>
		/// 应用对花——三张叠拼（编辑方式按钮）
		/// </summary>
		public const string EVENT_11015_1028 = "应用对花-三张叠拼";

		/// <summary>
		/// 应用对花——三张横拼 （编辑方式按钮）
		/// </summary>
		public const string EVENT_11015_1029 = "应用对花-三张横拼";

		/// <summary>
		/// 暂停（视频）
		/// </summary>
		public const string EVENT_11015_1030 = "暂停对花面板-视频播放";

		/// <summary>
		/// 对花重置按钮
		/// </summary>
		public const string EVENT_11015_1031 = "重置对花面板-视频";

		/// <summary>
		/// 关闭视频
		/// </summary>
		public const string EVENT_11015_1032 = "关闭对花面板-视频";

		/// <summary>
		/// 修改尺寸数值
		/// </summary>
		public const string EVENT_11015_1033 = "修改对花尺寸";
		#endregion
		#region 事件统计_11016

		/// <summary>
		/// 场景内水刀功能
		/// </summary>
		public const string EVENT_11016 = "场景内水刀功能";

		/// <summary>
		/// 场景内 关闭场景内-水刀 按钮
		/// </summary>
		public const string EVENT_11016_1001 = "关闭场景内-水刀页面";

		/// <summary>
		/// 场景内水刀帮助按钮
		/// </summary>
		public const string EVENT_11016_1002 = "观看场景内-水刀帮助视频";

		/// <summary>
		/// 场景——水刀编辑按钮
		/// </summary>
		public const string EVENT_11016_1003 = "打开场景内-水刀编辑弹窗";

		/// <summary>
		/// 取消场景内水刀编辑
		/// </summary>
		public const string EVENT_11016_1004 = "取消场景内-水刀编辑弹窗";

		/// <summary>
		/// 场景内水刀--下载CAD按钮（统计次数）
		/// </summary>
		public const string EVENT_11016_1005 = "在场景内尝试下载水刀CAD";

		/// <summary>
		/// 场景内水刀下载CAD（功能性统计）
		/// </summary>
		public const string EVENT_11016_1006 = "在场景内下载水刀CAD";

		/// <summary>
		/// 场景内水刀--重置按钮
		/// </summary>
		public const string EVENT_11016_1007 = "使用场景内-水刀编辑-重置";

		/// <summary>
		/// 场景内水刀---保存按钮（保存到我的）
		/// </summary>
		public const string EVENT_11016_1008 = "在场景内尝试保存水刀方案";

		/// <summary>
		/// 场景内水刀--保存方案成功（统计次数）
		/// </summary>
		public const string EVENT_11016_1009 = "在场景内保存水刀方案";

		/// <summary>
		/// 在小工具打开魔方方案
		/// </summary>
		public const string EVENT_11016_1012 = "在小工具打开魔方方案";

		/// <summary>
		/// 场景内-水刀-魔方应用按钮
		/// </summary>
		public const string EVENT_11016_1013 = "在场景中应用魔方方案";

		/// <summary>
		/// 在小工具打开拼花方案
		/// </summary>
		public const string EVENT_11016_1014 = "在小工具打开拼花方案";

		/// <summary>
		/// 场景内-水刀-拼花应用按钮
		/// </summary>
		public const string EVENT_11016_1015 = "在场景内应用拼花方案";

		/// <summary>
		/// 场景内-水刀-波打线编辑按钮
		/// </summary>
		public const string EVENT_11016_1016 = "在场景内打开波打线方案";

		/// <summary>
		/// 场景内-水刀-波打线应用成功（统计次数）
		/// </summary>
		public const string EVENT_11016_1017 = "在场景内应用波打线方案";

		/// <summary>
		/// 场景内-打开波打线单边拨打线编辑按钮
		/// </summary>
		public const string EVENT_11016_1018 = "打开单边拨打线";

		/// <summary>
		/// 场景内-波打线编辑成功-应用单边拨打线按钮
		/// </summary>
		public const string EVENT_11016_1019 = "应用单边拨打线";

		/// <summary>
		/// 场景内-打开波打线双边波打线编辑按钮
		/// </summary>
		public const string EVENT_11016_1020 = "打开双边拨打线";

		/// <summary>
		/// 场景内-波打线编辑成功-应用双边拨打线按钮
		/// </summary>
		public const string EVENT_11016_1021 = "应用双边拨打线";

		/// <summary>
		/// 场景内-打开波打线三边波打线编辑按钮
		/// </summary>
		public const string EVENT_11016_1022 = "打开三边拨打线";

		/// <summary>
		/// 场景内-波打线编辑成功-应用三边拨打线按钮
		/// </summary>
		public const string EVENT_11016_1023 = "应用三边拨打线";

		/// <summary>
		/// 场景内水刀编辑---取消保存到我的
		/// </summary>
		public const string EVENT_11016_1024 = "在场景内取消保存水刀方案";

		/// <summary>
		/// 下载水刀魔方次数
		/// </summary>
		public const string EVENT_11016_100 = "下载水刀魔方方案";

		/// <summary>
		/// 下载水刀拼花次数
		/// </summary>
		public const string EVENT_11016_101 = "下载水刀拼花方案";

		/// <summary>
		/// 下载水刀波打线
		/// </summary>
		public const string EVENT_11016_102 = "下载水刀波打线方案";

		/// <summary>
		/// 小工具水刀下载CAD（包括场景内小工具）
		/// </summary>
		public const string EVENT_11016_103 = "下载水刀方案（总）";

		/// <summary>
		/// 使用编辑次数
		/// </summary>
		public const string EVENT_11016_104 = "打开场景内-水刀编辑弹窗（总）";

		/// <summary>
		/// 使用搭配次数
		/// </summary>
		public const string EVENT_11016_105 = "在场景内更换产品搭配次数（总）";

		/// <summary>
		/// 使用尺寸次数
		/// </summary>
		public const string EVENT_11016_106 = "在场景内修改水刀方案尺寸（总）";

		/// <summary>
		/// 水刀预置次数
		/// </summary>
		public const string EVENT_11016_107 = "在场景内选中默认水刀方案（总）";

		/// <summary>
		/// 使用返回
		/// </summary>
		public const string EVENT_11016_108 = "取消场景内-水刀编辑弹窗（总）";

		/// <summary>
		/// 水刀应用成功（包括拼花模式和魔方编辑） 
		/// </summary>
		public const string EVENT_11016_109 = "应用水刀产品（总）";

		/// <summary>
		/// 水刀方案应用成功后使用复制魔方/拼花
		/// </summary>
		public const string EVENT_11016_110 = "应用水刀后使用编辑";

		/// <summary>
		/// 水刀确认编辑按钮
		/// </summary>
		public const string EVENT_11016_111 = "编辑水刀后确认修改";

		/// <summary>
		/// 水刀方案应用成功后使用复制拼花
		/// </summary>
		public const string EVENT_11016_112 = "应用水刀拼花后使用复制";

		/// <summary>
		/// 水刀方案应用成功后使用删除
		/// </summary>
		public const string EVENT_11016_113 = "应用水刀后删除";

		/// <summary>
		/// 波打线应用后调整成顺纹将统计事件
		/// </summary>
		public const string EVENT_11016_114 = "应用后调整波打线中间为顺纹";

		/// <summary>
		/// 波打线应用后调整成无序将统计事件
		/// </summary>
		public const string EVENT_11016_115 = "应用后调整波打线中间为无序";

		/// <summary>
		/// 波打线应用后调整成四拼将统计事件
		/// </summary>
		public const string EVENT_11016_116 = "应用后调整波打线中间为四拼";

		/// <summary>
		/// 打开魔方方案（编辑魔方）
		/// </summary>
		public const string EVENT_11016_117 = "在场景内打开魔方方案";

		/// <summary>
		/// 编辑拼花方案（编辑拼花）
		/// </summary>
		public const string EVENT_11016_119 = "在场景内打开拼花方案";

		/// <summary>
		/// 单边波打线预览区调整边宽
		/// </summary>
		public const string EVENT_11016_120 = "在预览区调整单边波打线边宽";

		/// <summary>
		/// 双边波打线预览区调整边宽
		/// </summary>
		public const string EVENT_11016_121 = "在预览区调整双边波打线边宽";

		/// <summary>
		/// 三边波打线预览区调整边宽
		/// </summary>
		public const string EVENT_11016_122 = "在预览区调整三边波打线边宽";

		/// <summary>
		/// 单边波打线预览预览区搭配石材按钮
		/// </summary>
		public const string EVENT_11016_123 = "在单边波打线预览区搭配石材";

		/// <summary>
		/// 双边波打线预览预览区搭配石材按钮
		/// </summary>
		public const string EVENT_11016_124 = "在双边波打线预览区搭配石材";

		/// <summary>
		/// 三边波打线预览预览区搭配石材按钮
		/// </summary>
		public const string EVENT_11016_125 = "在三边波打线预览区搭配石材";

		/// <summary>
		/// 场景内取消单边波打线应用
		/// </summary>
		public const string EVENT_11016_126 = "取消应用单边拨打线";

		/// <summary>
		/// 场景内取消双边波打线应用
		/// </summary>
		public const string EVENT_11016_127 = "取消应用双边拨打线";

		/// <summary>
		/// 场景内取消三边波打线应用
		/// </summary>
		public const string EVENT_11016_128 = "取消应用三边拨打线";

		/// <summary>
		/// 水刀
		/// </summary>
		public const string EVENT_11016_129 = "暂停水刀页面-视频播放";

		/// <summary>
		/// 水刀
		/// </summary>
		public const string EVENT_11016_130 = "重置水刀页面--视频";

		/// <summary>
		/// 水刀
		/// </summary>
		public const string EVENT_11016_131 = "关闭水刀页面--视频";

		/// <summary>
		/// 水刀产品置顶
		/// </summary>
		public const string EVENT_11016_132 = "置顶魔方方案";

		/// <summary>
		/// 水刀产品置顶
		/// </summary>
		public const string EVENT_11016_133 = "置顶拼花方案";

		/// <summary>
		/// 水刀产品置顶
		/// </summary>
		public const string EVENT_11016_134 = "置顶波打线方案";

		/// <summary>
		/// 水刀产品删除
		/// </summary>
		public const string EVENT_11016_135 = "删除魔方方案";

		/// <summary>
		/// 水刀产品删除
		/// </summary>
		public const string EVENT_11016_136 = "删除拼花方案";

		/// <summary>
		/// 水刀产品删除
		/// </summary>
		public const string EVENT_11016_137 = "删除波打线方案";

		/// <summary>
		/// 筛选分类
		/// </summary>
		public const string EVENT_11016_138 = "筛选水刀方案分类";



        #endregion
        #region 事件统计_11017

        /// <summary>
        /// 场景内切割功能
        /// </summary>
        public const string EVENT_11017 = "场景内切割功能";

		/// <summary>
		/// 场景内——切割编辑——旋转切割按钮
		/// </summary>
		public const string EVENT_11017_1001 = "点击场景内-切割-旋转切割";

		/// <summary>
		/// 场景内——切割编辑——相机按钮
		/// </summary>
		public const string EVENT_11017_1002 = "点击场景内切割-相机按钮";

		/// <summary>
		/// 场景内切割-单片切割按钮
		/// </summary>
		public const string EVENT_11017_1003 = "场景内切割-单片切割";
 
		/// <summary>
		/// 场景内切割-连续切割按钮
		/// </summary>
		public const string EVENT_11017_1004 = "场景内切割-连续切割";

		/// <summary>
		/// 场景内切割-横向拉槽按钮
		/// </summary>
		public const string EVENT_11017_1005 = "场景内切割-横向拉槽";

		/// <summary>
		/// 场景内切割-竖向拉槽按钮
		/// </summary>
		public const string EVENT_11017_1006 = "场景内切割-竖向拉槽";

		/// <summary>
		/// 场景内切割-米字切割按钮
		/// </summary>
		public const string EVENT_11017_1007 = "场景内切割-米字切割";

		/// <summary>
		/// 场景内切割-工字切割按钮
		/// </summary>
		public const string EVENT_11017_1008 = "场景内切割-工字切割";

		/// <summary>
		/// 场景内切割-人字切割按钮
		/// </summary>
		public const string EVENT_11017_1009 = "场景内切割-人字切割";

		/// <summary>
		/// 场景内切割-平缝切割按钮
		/// </summary>
		public const string EVENT_11017_1010 = "场景内切割-平缝";

		/// <summary>
		/// 场景内切割-斜角切割按钮
		/// </summary>
		public const string EVENT_11017_1011 = "场景内切割-斜角";

		/// <summary>
		/// 场景内切割-凹槽按钮
		/// </summary>
		public const string EVENT_11017_1012 = "场景内切割-凹槽";

		/// <summary>
		/// 场景内切割帮助按钮
		/// </summary>
		public const string EVENT_11017_1013 = "场景内切割-帮助视频";

		/// <summary>
		/// 场景内取消切割
		/// </summary>
		public const string EVENT_11017_1014 = "场景内切割-取消";

		/// <summary>
		/// 场景内切割-保存到我的按钮（统计次数）
		/// </summary>
		public const string EVENT_11017_1015 = "在场景内尝试保存切割";

		/// <summary>
		/// 场景内切割-保存方案尝试次数（功能性统计）
		/// </summary>
		public const string EVENT_11017_1016 = "在场景内保存切割";

		/// <summary>
		/// 场景内保存切割产品次数
		/// </summary>
		public const string EVENT_11017_1017 = "场景内保存切割产品";

		/// <summary>
		/// 场景内应用按钮（统计次数）
		/// </summary>
		public const string EVENT_11017_1018 = "应用切割产品（总）";

		/// <summary>
		/// 场景内取消保存切割方案
		/// </summary>
		public const string EVENT_11017_1019 = "在场景内取消保存切割";



		/// <summary>
		/// 场景内上传按钮
		/// </summary>
		public const string EVENT_11017_100 = "在场景切割预览区拖放或导入石材";

        /// <summary>
        /// 场景内——切割修改切割尺寸
        /// </summary>
        public const string EVENT_11017_101 = "在场景修改切割尺寸";

        /// <summary>
        /// 场景内——切割编辑——旋转切割按钮
        /// </summary>
        public const string EVENT_11017_102 = "点击场景内-切割-旋转切割";

        /// <summary>
        /// 场景内——切割编辑——相机按钮
        /// </summary>
        public const string EVENT_11017_103 = "点击场景内切割-相机按钮";

        /// <summary>
        /// 场景内切割-导入外部图片
        /// </summary>
        public const string EVENT_11017_104 = "在场景导入外部图片到切割预览区";

        /// <summary>
        /// 场景内切割-单片切割按钮
        /// </summary>
        public const string EVENT_11017_105 = "应用单片切割";

        /// <summary>
        /// 场景内切割-连续切割按钮
        /// </summary>
        public const string EVENT_11017_106 = "应用连续切割";

        /// <summary>
        /// 场景内切割-横向切割按钮
        /// </summary>
        public const string EVENT_11017_107 = "应用横向切割";

        /// <summary>
        /// 场景内切割-竖向切割按钮
        /// </summary>
        public const string EVENT_11017_108 = "应用竖向切割";

        /// <summary>
        /// 场景内切割-工字切割按钮
        /// </summary>
        public const string EVENT_11017_109 = "应用工字切割";

        /// <summary>
        /// 切割页面
        /// </summary>
        public const string EVENT_11017_110 = "场景内暂停切割页面-视频播放";

        /// <summary>
        /// 切割页面
        /// </summary>
        public const string EVENT_11017_111 = "场景内重置切割页面--视频";

        /// <summary>
        /// 切割页面
        /// </summary>
        public const string EVENT_11017_112 = "场景内关闭切割页面--视频";

        #endregion
		#region 事件统计_10107

        /// <summary>
        /// 事件统计_10107
        /// </summary>
        public const string EVENT_10107 = "小工具镜像拍";


		#endregion
		#region 事件统计_11021

		/// <summary>
		///  事件统计_11021
		/// </summary>
		public const string EVENT_11021 = "材质库品牌产品";

		/// <summary>
		///  2.3.1.1弹窗点击查看产品（区分场景内和小工具）
		/// </summary>
		public const string EVENT_11021_1001 = "查看品牌产品";

		/// <summary>
		///  2.3.1.2弹窗点击使用产品（区分场景内和小工具）
		/// </summary>
		public const string EVENT_11021_1002 = "使用品牌产品";

		#endregion

		#region 事件统计_11030

		/// <summary>
		/// 事件统计_11030
		/// </summary>
		public const string EVENT_11030 = "材质库板块";

        /// <summary>
        /// 点击材质库-全部板块
        /// </summary>
        public const string EVENT_11030_100 = "打开全部产品页面";

        /// <summary>
        /// 点击材质库-类别-类别下拉
        /// </summary>
        public const string EVENT_11030_101 = "点击材质库类别下拉";

        /// <summary>
        /// 点击材质库-类别-若干大理石图标
        /// </summary>
        public const string EVENT_11030_102 = "点击材质库类别";

        /// <summary>
        /// 点击材质库-色系-色系合集下拉
        /// </summary>
        public const string EVENT_11030_103 = "点击材质库色系下拉";

        /// <summary>
        /// 点击材质库-色系-若干色块
        /// </summary>
        public const string EVENT_11030_104 = "点击材质库色系";

        /// <summary>
        /// 点击材质库-快捷筛选板块-快捷筛选按钮
        /// </summary>
        public const string EVENT_11030_105 = "点击材质库快捷筛选按钮";

        /// <summary>
        /// 使用全部材质库
        /// </summary>
        public const string EVENT_11030_106 = "使用全部产品";

        /// <summary>
        /// 使用我的材质库
        /// </summary>
        public const string EVENT_11030_107 = "使用我的产品";

		/// <summary>
		/// 新增 上传成功次数
		/// </summary>
		public const string EVENT_11030_108 = "成功在材质库内上传产品";

		/// <summary>
		/// 材质库云空间不足提示
		/// </summary>
		public const string EVENT_11030_109 = "云空间不足提示";

		/// <summary>
		/// 材质库云空间不足提示确定按钮
		/// </summary>
		public const string EVENT_11030_110 = "云空间不足提示-确定按钮";

		/// <summary>
		/// 材质库品牌产品开启
		/// </summary>
		public const string EVENT_11030_111 = "打开品牌产品页面";

		/// <summary>
		/// 材质库品牌产品点击查看
		/// </summary>
		public const string EVENT_11030_112 = "查看品牌产品";

		/// <summary>
		/// 材质库品牌产品点击选中
		/// </summary>
		public const string EVENT_11030_113 = "选中品牌产品";

		/// <summary>
		/// 材质库品牌产品使用
		/// </summary>
		public const string EVENT_11030_114 = "使用品牌产品";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_115 = "点击单片按钮(总)";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_116 = "点击顺纹按钮（总）";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_117 = "点击无序按钮（总）";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_118 = "点击四拼按钮（总）";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_119 = "点击复制按钮（总）";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_120 = "点击编辑按钮（总）";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_121 = "点击删除按钮（总）";

		/// <summary>
		/// 根据功能 选择使用相应的数量
		/// </summary>
		public const string EVENT_11030_122 = "点击满铺按钮（总）";
        /// <summary>
        /// Sent when the search box in the material library is tapped. It sits in the EVENT_11030
        /// group with the other material-library labels, apart from the EVENT_20002 global-search
        /// labels. No other constant carries this text, so its count stays separate from theirs.
        /// </summary>
        public const string EVENT_11030_123 = "点击材质库搜索框";

		/// <summary>
		/// 尝试上传次数
		/// </summary>
		public const string EVENT_11030_125 = "尝试通过材质库上传产品";

		/// <summary>
		/// 通过材质库上传的产品
		/// </summary>
		public const string EVENT_11030_126 = "通过材质库上传的产品次数";
		#endregion

		#region 页面统计_20001

		/// <summary>
		/// 软件首次页
		/// </summary>
		public const string PAGE_20001 = "首页";

		#endregion

		#region 页面统计_20002

		/// <summary>
		/// 全局搜索页
		/// </summary>
		public const string PAGE_20002 = "搜索页面";

		#endregion

		#region 页面统计_20003

		/// <summary>
		/// 搜索结果页面
		/// </summary>
		public const string PAGE_20003 = "搜索结果页面";

		#endregion

		#region 页面统计_20004

		/// <summary>
		/// 场景体验主页
		/// </summary>
		public const string PAGE_20004 = "场景体验首页";

		#endregion

		#region 页面统计_20005

		/// <summary>
		/// 场景体验-已保存
		/// </summary>
		public const string PAGE_20005 = "场景体验-已保存";

		#endregion

		#region 页面统计_20006

		/// <summary>
		/// 石材品种主页
		/// </summary>
		public const string PAGE_20006 = "石材品种首页";

		#endregion

		#region 页面统计_20007

		/// <summary>
		/// 山水画商城页面
		/// </summary>
		public const string PAGE_20007 = "山水画页面";

		#endregion

		#region 页面统计_20008

		/// <summary>
		/// 全部品种主页
		/// </summary>
		public const string PAGE_20008 = "全部石材品种主页";

		#endregion

		#region 页面统计_20009

		/// <summary>
		/// 企业选材主页
		/// </summary>
		public const string PAGE_20009 = "品牌企业主页";

		#endregion

		#region 页面统计_20010

		/// <summary>
		/// 微秀程序AR页
		/// </summary>
		public const string PAGE_20010 = "小工具AR场景列表页面";

		#endregion

		#region 页面统计_20011

		/// <summary>
		/// 个人中心首页
		/// </summary>
		public const string PAGE_20011 = "我的首页";

		#endregion

		#region 页面统计_20012

		/// <summary>
		/// 云管理
		/// </summary>
		public const string PAGE_20012 = "云管理页面";

		#endregion

		#region 页面统计_20013

		/// <summary>
		/// 分享记录
		/// </summary>
		public const string PAGE_20013 = "分享记录页面";

		#endregion

		#region 页面统计_20014

		/// <summary>
		/// 在线客服
		/// </summary>
		public const string PAGE_20014 = "在线客服一级页面";

		#endregion

		#region 页面统计_20015

		/// <summary>
		/// 在线客服聊天框
		/// </summary>
		public const string PAGE_20015 = "在线客服二级聊天页面";

		#endregion

		#region 页面统计_20016

		/// <summary>
		/// 我的资料
		/// </summary>
		public const string PAGE_20016 = "我的资料页面";

		#endregion

		#region 页面统计_20017

		/// <summary>
		/// 设置页面
		/// </summary>
		public const string PAGE_20017 = "设置页面";

		#endregion

		#region 页面统计_20018

		/// <summary>
		/// 信息页面
		/// </summary>
		public const string PAGE_20018 = "信息页面";

		#endregion

		#region 页面统计_20019

		/// <summary>
		/// 功能介绍页面
		/// </summary>
		public const string PAGE_20019 = "功能介绍页面";

		#endregion

		#region 页面统计_20020

		/// <summary>
		/// 分享场景图库
		/// </summary>
		public const string PAGE_20020 = "分享场景图库页面";

		#endregion

		#region 页面统计_20021

		/// <summary>
		/// 小工具定制
		/// </summary>
		public const string PAGE_20021 = "我的定制页面";

		#endregion

		#region 页面统计_20022

		/// <summary>
		/// 全局场景筛选页面
		/// </summary>
		public const string PAGE_20022 = "全局场景筛选页面";

		#endregion

		#region 页面统计_20023

		/// <summary>
		/// 全局场景筛选结果页面
		/// </summary>
		public const string PAGE_20023 = "全局场景筛选结果页面";

		#endregion

		#region 页面统计_20024

		/// <summary>
		/// 山水画-我的收藏页面
		/// </summary>
		public const string PAGE_20024 = "山水画-我的收藏页面";

		#endregion

		#region 页面统计_20025

		/// <summary>
		/// 山水画-我的预定页面
		/// </summary>
		public const string PAGE_20025 = "山水画-我的预定页面";

		#endregion

		#region 页面统计_20026

		/// <summary>
		/// 自营山水画详情页面
		/// </summary>
		public const string PAGE_20026 = "自营山水画详情页面";

		#endregion

		#region 页面统计_20027

		/// <summary>
		/// 全部品种-我的收藏页面
		/// </summary>
		public const string PAGE_20027 = "全部品种-我的收藏页面";

		#endregion

		#region 页面统计_20028

		/// <summary>
		/// 品种详情页页面（不含山水画）
		/// </summary>
		public const string PAGE_20028 = "品种详情页页面（不含山水画）";

		#endregion

		#region 页面统计_20029

		/// <summary>
		/// 品牌企业-我的收藏页面
		/// </summary>
		public const string PAGE_20029 = "品牌企业-我的收藏页面";

		#endregion

		#region 页面统计_20030

		/// <summary>
		/// 品牌企业展示页
		/// </summary>
		public const string PAGE_20030 = "品牌企业展示页";

		#endregion

		#region 页面统计_20031

		/// <summary>
		/// 企业品种详情页
		/// </summary>
		public const string PAGE_20031 = "企业品种详情页";

		#endregion

		#region 页面统计_20032

		/// <summary>
		/// 创建新作品首页
		/// </summary>
		public const string PAGE_20032 = "微秀新建作品页面";

		#endregion

		#region 页面统计_20033

		/// <summary>
		/// 创建新作品预览页
		/// </summary>
		public const string PAGE_20033 = "微秀创建新作品-预览页面";

		#endregion

		#region 页面统计_20034

		/// <summary>
		/// 创建新作品分享页
		/// </summary>
		public const string PAGE_20034 = "微秀创建新作品-分享页面";

		#endregion

		#region 页面统计_20035

		/// <summary>
		/// 微秀发布作品列表页
		/// </summary>
		public const string PAGE_20035 = "微秀我的作品页面";

		#endregion

		#region 页面统计_20036

		/// <summary>
		/// 微秀发布作品详情页
		/// </summary>
		public const string PAGE_20036 = "微秀我的作品-2级详情页面";

		#endregion

		#region 页面统计_20037

		/// <summary>
		/// 导出短视频列表
		/// </summary>
		public const string PAGE_20037 = "导出短视频列表页面";

		#endregion

		#region 页面统计_20038

		/// <summary>
		/// 导出短视频场景
		/// </summary>
		public const string PAGE_20038 = "导出短视频场景页面";

		#endregion

		#region 页面统计_20039

		/// <summary>
		/// 微秀店铺页面
		/// </summary>
		public const string PAGE_20039 = "微秀店铺页面";

		#endregion

		#region 页面统计_20040

		/// <summary>
		/// 快速出图页面
		/// </summary>
		public const string PAGE_20040 = "快速出图页面";

		#endregion



		#region 事件统计_20001

		/// <summary>
		/// 首页主页面
		/// </summary>
		public const string EVENT_20001 = "首页";

		/// <summary>
		/// 点击LOGO，访问我们的官网
		/// </summary>
		public const string EVENT_20001_1001 = "点击LOGO访问官网";

		/// <summary>
		/// 点击扫一扫
		/// </summary>
		public const string EVENT_20001_1002 = "点扫一扫";

		/// <summary>
		/// banner跳转至山水画页面
		/// </summary>
		public const string EVENT_20001_1003 = "首页banner跳转山水画页面";

		/// <summary>
		/// 引导至本地场景体验板块
		/// </summary>
		public const string EVENT_20001_1004 = "从首页更多提示引流到场景体验板块";

		/// <summary>
		/// 进入首页查看精选场景预览图点击
		/// </summary>
		public const string EVENT_20001_1005 = "在首页查看精选场景预览图";

		/// <summary>
		/// 首页精选场景下载
		/// </summary>
		public const string EVENT_20001_1006 = "在首页下载精选场景";

		/// <summary>
		/// 首页精选场景分享
		/// </summary>
		public const string EVENT_20001_1007 = "尝试在首页分享精选场景";

		/// <summary>
		/// 点击首页主页面打开已下载场景
		/// </summary>
		public const string EVENT_20001_1008 = "在首页打开精选场景";

		/// <summary>
		/// 引导至材质品种页面
		/// </summary>
		public const string EVENT_20001_1009 = "从首页更多提示引流到石材品种板块";

		/// <summary>
		/// 打开新品种详情页统计
		/// </summary>
		public const string EVENT_20001_1010 = "打开首页推荐的新品种详情";

		/// <summary>
		/// 首页推荐新品种云分享
		/// </summary>
		public const string EVENT_20001_1011 = "尝试在首页分享新品种";

		/// <summary>
		/// 首页推荐新品种收藏
		/// </summary>
		public const string EVENT_20001_1012 = "在首页收藏新品种";

		/// <summary>
		/// 引导至山水画页面
		/// </summary>
		public const string EVENT_20001_1013 = "从首页更多提示引流到山水画页面";

		/// <summary>
		/// 打开山水画详情页统计
		/// </summary>
		public const string EVENT_20001_1014 = "在首页打开推荐山水画详情";

		/// <summary>
		/// 首页推荐山水画分享
		/// </summary>
		public const string EVENT_20001_1015 = "尝试在首页分享山水画";

		/// <summary>
		/// 首页推荐山水画收藏
		/// </summary>
		public const string EVENT_20001_1016 = "在首页收藏山水画";

        /// <summary>
        /// 点击软件首页上传按钮
        /// </summary>
        public const string EVENT_20001_2001 = "点击首页上传按钮";

        /// <summary>
        /// 点击微秀按钮
        /// </summary>
        public const string EVENT_20001_2002 = "点击首页微秀图标进入";

        /// <summary>
        /// 点击快速出图按钮
        /// </summary>
        public const string EVENT_20001_2003 = "点击首页快速出图图标";

        /// <summary>
        /// 点击导视频按钮
        /// </summary>
        public const string EVENT_20001_2004 = "点击首页导视频图标";

        /// <summary>
        /// 点击镜像拍按钮
        /// </summary>
        public const string EVENT_20001_2005 = "点击首页镜像拍图标";

        /// <summary>
        /// 点击石材品种按钮
        /// </summary>
        public const string EVENT_20001_2006 = "点击首页石材品种图标";

        /// <summary>
        /// 点击查看更多微秀作品
        /// </summary>
        public const string EVENT_20001_2007 = "点击“查看微秀作品”按钮";

        /// <summary>
        /// 新建微秀按钮
        /// </summary>
        public const string EVENT_20001_2008 = "点击首页+号图标进入微秀";

        /// <summary>
        /// 点击首页微秀作品
        /// </summary>
        public const string EVENT_20001_2009 = "点击首页2个微秀作品";

		/// <summary>
		/// 首页精选场景分享朋友圈
		/// </summary>
		public const string EVENT_20001_1017 = "首页精选场景朋友圈分享";

		/// <summary>
		/// 首页精选场景分享微信
		/// </summary>
		public const string EVENT_20001_1018 = "首页精选场景微信好友分享";

		/// <summary>
		/// 首页精选场景下载二维码
		/// </summary>
		public const string EVENT_20001_1019 = "首页精选场景下载场景二维码";

		/// <summary>
		/// 首页精选场景右击删除
		/// </summary>
		public const string EVENT_20001_1020 = "在首页删除精选场景";

		/// <summary>
		/// 首页精选场景取消分享
		/// </summary>
		public const string EVENT_20001_1021 = "取消首页精选场景分享";

        /// <summary>
        /// 点击软件微秀按钮
        /// </summary>
        public const string EVENT_20001_1022 = "点击软件微秀按钮";

		/// <summary>
		/// 首页播放录屏场景统计
		/// </summary>
		public const string EVENT_20001_1023 = "在首页打开录屏场景";

		/// <summary>
		/// 小工具微秀入口
		/// </summary>
		public const string EVENT_20001_1024 = "在首页点击微秀";

		/// <summary>
		/// 小工具快速出图入口
		/// </summary>
		public const string EVENT_20001_1025 = "在首页点击快速出图";

		/// <summary>
		/// 小工具短视频入口
		/// </summary>
		public const string EVENT_20001_1026 = "在首页点击短视频";

		/// <summary>
		/// 小工具镜像拍入口
		/// </summary>
		public const string EVENT_20001_1027 = "在首页点击镜像拍";

		/// <summary>
		/// 小工具石材品种入口
		/// </summary>
		public const string EVENT_20001_1028 = "在首页点击石材品种";

		#endregion

		#region 事件统计_20002

		/// <summary>
		/// 全局搜索统计
		/// </summary>
		public const string EVENT_20002 = "全局搜索";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1001 = "打开全局搜索页面";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1002 = "执行全局搜索";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1003 = "退出全局搜索";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1004 = "从首页进入搜索页面";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1005 = "从场景体验进入搜索页面";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1006 = "从石材品种进入搜索页面";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1007 = "从石材品种山水画页面进入搜索页面";

		/// <summary>
		/// 搜索统计（搜索框）
		/// </summary>
		public const string EVENT_20002_1008 = "从石材品种全部品种页进入搜索页面";

		/// <summary>
		/// 搜索统计（搜索结果）
		/// </summary>
		public const string EVENT_20002_1009 = "进入搜索场景页面";

		/// <summary>
		/// 搜索统计（搜索结果）
		/// </summary>
		public const string EVENT_20002_1010 = "进入搜索石材品种页面";

		/// <summary>
		/// 搜索统计（热门搜索关键词）
		/// </summary>
		public const string EVENT_20002_1011 = "使用热门搜索";

		/// <summary>
		/// 搜索统计--已使用关键词
		/// </summary>
		public const string EVENT_20002_1012 = "使用历史搜索";

		/// <summary>
		/// 使用商城首页搜索框搜索统计
		/// </summary>
		public const string EVENT_20002_1013 = "在全局搜索首页进行搜索";

		/// <summary>
		/// 从场景方案页面搜索统计
		/// </summary>
		public const string EVENT_20002_1014 = "单独搜索场景案例";

		/// <summary>
		/// 单独搜索石材品种页面统计
		/// </summary>
		public const string EVENT_20002_1015 = "单独搜索石材品种";

		/// <summary>
		/// 清除历史搜索关键词
		/// </summary>
		public const string EVENT_20002_1016 = "清除历史搜索关键词";
		#endregion

		#region 事件统计_20003
		/// <summary>
		/// 场景体验页面
		/// </summary>
		public const string EVENT_20003 = "场景体验";

		/// <summary>
		/// 使用快捷筛选
		/// </summary>
		public const string EVENT_20003_1001 = "使用快捷筛选";

		/// <summary>
		/// 全部场景——预览——铺贴图（场景）
		/// </summary>
		public const string EVENT_20003_1002 = "查看场景预览图";

		/// <summary>
		/// 全部场景——预览——下载（本地场景点击）
		/// </summary>
		public const string EVENT_20003_1003 = "打开场景";

		/// <summary>
		/// 全部场景——预览——下载（云场景次数）
		/// </summary>
		public const string EVENT_20003_1004 = "下载场景";

		/// <summary>
		/// 全部场景——预览——置顶
		/// </summary>
		public const string EVENT_20003_1005 = "场景置顶";

		/// <summary>
		/// 全部场景场景——预览——删除
		/// </summary>
		public const string EVENT_20003_1006 = "全部场景场景删除";

		/// <summary>
		/// 全部场景——预览——分享（包括组合和场景分享）（分享加润色）
		/// </summary>
		public const string EVENT_20003_1007 = "尝试在全部场景分享";

		/// <summary>
		/// 分享全部场景朋友圈
		/// </summary>
		public const string EVENT_20003_1008 = "全部场景朋友圈分享";

		/// <summary>
		/// 分享全部场景微信好友
		/// </summary>
		public const string EVENT_20003_1009 = "全部场景微信好友分享";

		/// <summary>
		/// 全部场景下载二维码
		/// </summary>
		public const string EVENT_20003_1010 = "全部场景下载二维码";

		/// <summary>
		/// 全部场景单击定制标签，跳出定制对应场景
		/// </summary>
		public const string EVENT_20003_1011 = "打开全局筛选场景";

		/// <summary>
		/// 点击定制标签，跳出定制相关场景
		/// </summary>
		public const string EVENT_20003_1012 = "使用全局筛选";

		/// <summary>
		/// 重命名
		/// </summary>
		public const string EVENT_20003_1013 = "保存场景重命名";

		/// <summary>
		/// 已保存预览图分享
		/// </summary>
		public const string EVENT_20003_1014 = "尝试分享保存场景";

		/// <summary>
		/// 场景已保存朋友圈分享
		/// </summary>
		public const string EVENT_20003_1015 = "保存场景朋友圈分享";

		/// <summary>
		/// 场景已保存微信好友分享
		/// </summary>
		public const string EVENT_20003_1016 = "保存场景微信好友分享";

		/// <summary>
		/// 场景已保存下载二维码
		/// </summary>
		public const string EVENT_20003_1017 = "保存场景下载二维码";

		/// <summary>
		/// 企业定制——查看联系方式
		/// </summary>
		public const string EVENT_20003_1018 = "查看定制联系电话";

		/// <summary>
		/// 企业定制预览图分享
		/// </summary>
		public const string EVENT_20003_1019 = "尝试分享定制场景";

		/// <summary>
		/// 定制场景朋友圈分享
		/// </summary>
		public const string EVENT_20003_1020 = "定制场景朋友圈分享";

		/// <summary>
		/// 定制场景微信好友分享
		/// </summary>
		public const string EVENT_20003_1021 = "定制场景微信好友分享";

        /// <summary>
        /// 定制场景下载二维码
        /// </summary>
        public const string EVENT_20003_1022 = "定制场景下载二维码";

		/// <summary>
		/// 场景下载取消
		/// </summary>
		public const string EVENT_20003_1023 = "取消场景下载";

		/// <summary>
		/// 全部场景页面打开次数
		/// </summary>
		public const string EVENT_20003_1024 = "全部场景栏目打开次数";

		/// <summary>
		/// 已保存场景打开次数
		/// </summary>
		public const string EVENT_20003_1025 = "已保存栏目打开次数";

		/// <summary>
		/// 定制场景页面打开次数
		/// </summary>
		public const string EVENT_20003_1026 = "定制场景栏目打开次数";

		/// <summary>
		/// 从场景预览图下载场景按钮
		/// </summary>
		public const string EVENT_20003_1027 = "在场景预览图里下载场景";

		/// <summary>
		/// 从场景预览图分享场景按钮
		/// </summary>
		public const string EVENT_20003_1028 = "在场景预览图里分享场景";

		/// <summary>
		/// 从场景预览图退出场景按钮
		/// </summary>
		public const string EVENT_20003_1029 = "关闭场景预览图";

		/// <summary>
		/// 场景预览图取消分享按钮
		/// </summary>
		public const string EVENT_20003_1030 = "取消全部场景分享";
		/// <summary>
		/// 场景预览图取消分享按钮
		/// </summary>
		public const string EVENT_20003_1031 = "取消保存场景分享";
		/// <summary>
		/// 场景预览图取消分享按钮
		/// </summary>
		public const string EVENT_20003_1032 = "取消定制场景分享";

		/// <summary>
		/// 取消场景置顶
		/// </summary>
		public const string EVENT_20003_1033 = "取消场景置顶";

		/// <summary>
		/// 下载场景提示关闭
		/// </summary>
		public const string EVENT_20003_1034 = "场景下载提示关闭";

		/// <summary>
		/// 下载场景提示去邀请
		/// </summary>
		public const string EVENT_20003_1035 = "场景下载提示去邀请";

		/// <summary>
		/// 下载场景提示先下载
		/// </summary>
		public const string EVENT_20003_1036 = "场景下载提示先下载";

		/// <summary>
		/// 场景——视频录制退出按钮次数
		/// </summary>
		public const string EVENT_20003_1037 = "关闭场景录制";

        /// <summary>
        /// 全部场景界面下方提示会员详情按钮次数
        /// </summary>
        public const string EVENT_20003_2000 = "点击会员详情按钮";

        /// <summary>
        /// 全部场景界面预览弹窗下方提示会员详情按钮次数
        /// </summary>
        public const string EVENT_20003_2001 = "点击场景预览会员详情按钮";

		/// <summary>
		/// 全部场景界面预览弹窗下方点击购买按钮次数
		/// </summary>
		public const string EVENT_20003_2002 = "点击场景预览购买按钮";

        #endregion

		#region 事件统计_20005

		/// <summary>
		/// 个人中心
		/// </summary>
		public const string EVENT_20005 = "个人中心";

		/// <summary>
		/// 统计上传头像
		/// </summary>
		public const string EVENT_20005_1001 = "添加头像";

		/// <summary>
		/// 统计进入“我的资料”界面
		/// </summary>
		public const string EVENT_20005_1002 = "打开我的资料页面";

		/// <summary>
		/// 统计设置昵称
		/// </summary>
		public const string EVENT_20005_1003 = "设置昵称";

		/// <summary>
		/// 统计设置电子邮箱
		/// </summary>
		public const string EVENT_20005_1004 = "设置邮箱";

		/// <summary>
		/// 统计设置企业名称
		/// </summary>
		public const string EVENT_20005_1005 = "设置企业名称";

		/// <summary>
		/// 统计设置企业地址
		/// </summary>
		public const string EVENT_20005_1006 = "设置企业地址";

		/// <summary>
		/// 统计设置联系人姓名
		/// </summary>
		public const string EVENT_20005_1007 = "设置联系人";

		/// <summary>
		/// 统计进入“在线客服”界面
		/// </summary>
		public const string EVENT_20005_1008 = "打开在线客服页面";

		/// <summary>
		/// 统计“在线客服”界面点击“一键联系”按钮
		/// </summary>
		public const string EVENT_20005_1009 = "联系在线客服";

		/// <summary>
		/// 统计“进入“设置功能”界面”
		/// </summary>
		public const string EVENT_20005_1010 = "打开设置页面";

		/// <summary>
		/// 统计设置密码
		/// </summary>
		public const string EVENT_20005_1011 = "设置密码";

		/// <summary>
		/// 统计开放给合作供应商开关是否打开（可多次统计）
		/// </summary>
		public const string EVENT_20005_1012 = "供应商开关";

		/// <summary>
		/// 统计进入“检查更新界面”
		/// </summary>
		public const string EVENT_20005_1013 = "关于";

		/// <summary>
		/// 点击内部更新的跳转App Store按钮
		/// </summary>
		public const string EVENT_20005_1014 = "内部更新跳转苹果商店";

		/// <summary>
		/// 缓存记录清理
		/// </summary>
		public const string EVENT_20005_1015 = "清理缓存";

		/// <summary>
		/// 退出登录
		/// </summary>
		public const string EVENT_20005_1016 = "尝试退出";

		/// <summary>
		/// 统计信息界面打开次数
		/// </summary>
		public const string EVENT_20005_1017 = "打开信息栏目";

		/// <summary>
		/// 统计档案介绍界面打开
		/// </summary>
		public const string EVENT_20005_1018 = "打开功能介绍栏目";

		/// <summary>
		/// 统计档案介绍界面点击次数
		/// </summary>
		public const string EVENT_20005_1019 = "查看功能介绍";

		/// <summary>
		/// 统计上传产品界面打开次数
		/// </summary>
		public const string EVENT_20005_1020 = "打开上传产品栏目";

		/// <summary>
		/// 扩容查看
		/// </summary>
		public const string EVENT_20005_1021 = "扩容查看扩容信息";

		/// <summary>
		/// 自定义产品本地到云备份
		/// </summary>
		public const string EVENT_20005_1022 = "自定义产品备份";

		/// <summary>
		/// 自定义产品云到本地恢复
		/// </summary>
		public const string EVENT_20005_1023 = "自定义产品恢复";

		/// <summary>
		/// 统计上传按钮
		/// </summary>
		public const string EVENT_20005_1024 = "尝试在云管理空间上传产品";

		/// <summary>
		/// 自定义产品本地直接删除
		/// </summary>
		public const string EVENT_20005_1025 = "自定义产品仅删除本地";

		//删除并备份本地到云端统计
		public const string EVENT_20005_1026 = "自定义产品同时删除本地与云盘";

		/// <summary>
		/// 自定义产品直接删除
		/// </summary>
		public const string EVENT_20005_1027 = "自定义产品直接删除";

		/// <summary>
		/// 自定义产品删除同时备份到云盘
		/// </summary>
		public const string EVENT_20005_1028 = "自定义产品删除同时备份到云盘";

		/// <summary>
		/// 统计分享场景图库界面打开次数
		/// </summary>
		public const string EVENT_20005_1029 = "打开分享场景图库栏目";

		/// <summary>
		/// 统计分享方案组合按钮
		/// </summary>
		public const string EVENT_20005_1030 = "场景图库使用组合分享";

		/// <summary>
		/// 统计删除分享图库方案
		/// </summary>
		public const string EVENT_20005_1031 = "删除分享图库方案";

		/// <summary>
		/// 统计重新分享按钮
		/// </summary>
		public const string EVENT_20005_1032 = "尝试在分享场景图库再次分享";

		/// <summary>
		/// 统计分享记录界面打开次数
		/// </summary>
		public const string EVENT_20005_1033 = "打开分享记录栏目";

		/// <summary>
		/// 统计查看分享记录二维码次数
		/// </summary>
		public const string EVENT_20005_1034 = "查看分享记录二维码";

		/// <summary>
		/// 统计保存分享记录的二维码图片
		/// </summary>
		public const string EVENT_20005_1035 = "保存分享记录二维码到相册";

		/// <summary>
		/// 统计删除分享记录图片
		/// </summary>
		public const string EVENT_20005_1036 = "删除分享记录";

		/// <summary>
		/// 统计退出回到“我的”
		/// </summary>
		public const string EVENT_20005_1037 = "从云管理页面返回我的版块";

		/// <summary>
		/// 统计退出回到“我的”
		/// </summary>
		public const string EVENT_20005_1038 = "从分享记录页面返回我的版块";

		/// <summary>
		/// 统计退出回到“我的”
		/// </summary>
		public const string EVENT_20005_1039 = "从在线客服页面返回我的版块";

		/// <summary>
		/// 统计上传产品自动备份开关
		/// </summary>
		public const string EVENT_20005_1040 = "上传产品自动备份开关";

		/// <summary>
		/// 统计进入设置昵称界面
		/// </summary>
		public const string EVENT_20005_1041 = "进入昵称设置";

		/// <summary>
		/// 统计进入设置电子邮箱界面
		/// </summary>
		public const string EVENT_20005_1042 = "进入邮箱设置";

		/// <summary>
		/// 统计设置企业logo
		/// </summary>
		public const string EVENT_20005_1043 = "设置企业logo";

		/// <summary>
		/// 统计进入设置企业名称界面
		/// </summary>
		public const string EVENT_20005_1044 = "进入企业名称设置";

		/// <summary>
		/// 统计进入设置企业地址界面
		/// </summary>
		public const string EVENT_20005_1045 = "进入企业地址设置";

		/// <summary>
		/// 统计进入设置联系人姓名界面
		/// </summary>
		public const string EVENT_20005_1046 = "进入联系人设置";

		/// <summary>
		/// 统计进入激活界面
		/// </summary>
		public const string EVENT_20005_1047 = "在我的版块打开激活页面";

		/// <summary>
		/// 统计修改密码界面打开次数
		/// </summary>
		public const string EVENT_20005_1048 = "进入设置密码";

		/// <summary>
		/// 统计退出登录暂不退出
		/// </summary>
		public const string EVENT_20005_1049 = "取消退出登录";

		/// <summary>
		/// 统计退出登录确定退出
		/// </summary>
		public const string EVENT_20005_1050 = "确定退出登录";

		/// <summary>
		/// 统计通过云管理空间上传文件按钮上传产品成功的次数
		/// </summary>
		public const string EVENT_20005_1051 = "通过云管理空间上传产品的次数";
		//分享场景统计

		/// <summary>
		/// VR场景打开分享弹窗
		/// </summary>
		public const string EVENT_20005_1052 = "查看VR场景分享图库次数";

		/// <summary>
		/// 普通场景打开分享弹窗
		/// </summary>
		public const string EVENT_20005_1053 = "查看普通场景分享图库次数";

		//云管理注销相关——
		/// <summary>
		/// 统计尝试注销：
		/// </summary>
		public const string EVENT_20005_1054 = "尝试注销";

		/// <summary>
		/// 统计确定注销：
		/// </summary>
		public const string EVENT_20005_1055 = "确定注销";

		/// <summary>
		/// 统计取消注销
		/// </summary>
		public const string EVENT_20005_1056 = "取消注销";

		//查看大图和左右按钮---
		/// <summary>
		/// 统计自定义产品放大次数：
		/// </summary>
		public const string EVENT_20005_1057 = "查看自定产品大图";

		/// <summary>
		/// 统计VR分享场景查看次数
		/// </summary>
		public const string EVENT_20005_1058 = "查看VR场景分享图";

		/// <summary>
		/// 统计普通场景分享次数
		/// </summary>
		public const string EVENT_20005_1059 = "查看普通场景分享图";

		//以下为分享图库分享和删除的统计
		/// <summary>
		/// 统计分享朋友圈按钮
		/// </summary>
		public const string EVENT_20005_1060 = "我的分享图库分享场景到朋友圈";

		/// <summary>
		/// 统计分享图库微信好友分享按钮
		/// </summary>
		public const string EVENT_20005_1061 = "我的分享图库分享场景到微信好友";

		/// <summary>
		/// 统计分享图库下载二维码按钮
		/// </summary>
		public const string EVENT_20005_1062 = "我的分享图库下载二维码";

		//云管理重新分享文件按钮取消按钮
		/// <summary>
		/// 统计取消在分享场景图库再次分享按钮
		/// </summary>
		public const string EVENT_20005_1063 = "取消在分享场景图库再次分享";

		/// <summary>
		/// 点击保存二维码关注公众号按钮统计
		/// </summary>
		public const string EVENT_20005_1064 = "点击保存二维码关注公众号";

		/// <summary>
		/// 点击400电话按钮统计
		/// </summary>
		public const string EVENT_20005_1065 = "点击400电话";

        /// <summary>
        /// 13.1	我的板块开通会员点击事件
        /// </summary>
        public const string EVENT_20005_2000 = "我的板块点击开通会员按钮";

        /// <summary>
        /// 13.2	我的板块续费点击事件
        /// </summary>
        public const string EVENT_20005_2001 = "我的板块点击立即续费按钮";

        /// <summary>
        /// 13.3	我的板块云空间扩容点击事件
        /// </summary>
        public const string EVENT_20005_2002 = "我的板块云空间扩容按钮";

        /// <summary>
        /// 13.4	云空间不足扩容点击事件
        /// </summary>
        public const string EVENT_20005_2003 = "云空间不足扩容按钮";

        /// <summary>
        /// 统计打开邀请有礼
        /// </summary>
        public const string EVENT_20005_2004 = "打开邀请有礼";

		#endregion

		#region 事件统计_20006

		/// <summary>
		/// 石材品种Tab
		/// </summary>
		public const string EVENT_20006 = "石材品种板块主页";

		/// <summary>
		/// 统计山水画浏览热度
		/// </summary>
		public const string EVENT_20006_1001 = "在品种首页打开山水画详情";

		/// <summary>
		/// 统计山水画收藏
		/// </summary>
		public const string EVENT_20006_1002 = "在品种首页收藏山水画";

		/// <summary>
		/// 统计外部分享山水画次数
		/// </summary>
		public const string EVENT_20006_1003 = "在品种首页尝试外部分享山水画";

		/// <summary>
		/// 统计进入山水画商城次数
		/// </summary>
		public const string EVENT_20006_1004 = "在品种首页进入山水画商城";

		/// <summary>
		/// 统计石材品种顶部进入全部品种页按钮按下
		/// </summary>
		public const string EVENT_20006_1005 = "顶部按钮进入全部品种页面";

		/// <summary>
		/// 统计石材品种底部进入全部品种页按钮按下
		/// </summary>
		public const string EVENT_20006_1006 = "底部按钮进入全部品种页面";

		/// <summary>
		/// 统计石材品种浏览热度
		/// </summary>
		public const string EVENT_20006_1007 = "在品种首页打开品种详情";

		/// <summary>
		/// 统计石材品种收藏
		/// </summary>
		public const string EVENT_20006_1008 = "在品种首页收藏石材品种";

		/// <summary>
		/// 统计外部分享石材品种次数
		/// </summary>
		public const string EVENT_20006_1009 = "在品种首页尝试外部分享石材品种";

		/// <summary>
		/// 石材品种顶部进入企业选材按钮次数
		/// </summary>
		public const string EVENT_20006_1010 = "顶部按钮进入品牌选材中心";

		/// <summary>
		/// 石材品种底部进入企业选材按钮次数
		/// </summary>
		public const string EVENT_20006_1011 = "底部按钮进入品牌选材中心";

		/// <summary>
		/// 统计进入企业展示页次数
		/// </summary>
		public const string EVENT_20006_1012 = "在品种首页打开企业展示页";

		#endregion

		#region 事件统计_20007

		/// <summary>
		/// 山水画Tab
		/// </summary>
		public const string EVENT_20007 = "山水画商城页面";

		/// <summary>
		/// 统计山水画浏览热度
		/// </summary>
		public const string EVENT_20007_1001 = "在商城页面点击山水画产品";

		/// <summary>
		/// 统计山水画收藏
		/// </summary>
		public const string EVENT_20007_1002 = "在商城页面收藏山水画产品";

		/// <summary>
		/// 统计外部分享次数
		/// </summary>
		public const string EVENT_20007_1003 = "在商城页面尝试外部分享山水画";

		/// <summary>
		/// 打开我的收藏页次数
		/// </summary>
		public const string EVENT_20007_1004 = "打开山水画收藏页面";

		/// <summary>
		/// 离开收藏页次数
		/// </summary>
		public const string EVENT_20007_1005 = "离开山水画收藏页面";

		/// <summary>
		/// 统计离开山水画
		/// </summary>
		public const string EVENT_20007_1006 = "通过返回离开山水画商城主页";

		/// <summary>
		/// 使用筛选中的排序筛选
		/// </summary>
		public const string EVENT_20007_1007 = "使用山水画排序筛选";

		/// <summary>
		/// 使用筛选中的类型筛选
		/// </summary>
		public const string EVENT_20007_1008 = "使用山水画类型筛选";

		/// <summary>
		/// 使用筛选中的尺寸筛选
		/// </summary>
		public const string EVENT_20007_1009 = "使用山水画尺寸筛选";

		/// <summary>
		/// 使用筛选中的价格筛选
		/// </summary>
		public const string EVENT_20007_1010 = "使用山水画价格筛选";

		/// <summary>
		/// 统计打开预定出去的次数
		/// </summary>
		public const string EVENT_20007_1011 = "打开山水画预定页面";

		/// <summary>
		/// 从预定页面统计
		/// </summary>
		public const string EVENT_20007_1012 = "山水画预定页面返回商城";

		/// <summary>
		/// 统计按下回顶按钮
		/// </summary>
		public const string EVENT_20007_1013 = "山水画商城回顶按钮";

		/// <summary>
		/// 统计打开筛选功能
		/// </summary>
		public const string EVENT_20007_1014 = "打开山水画筛选";

		/// <summary>
		/// 统计使用筛选功能
		/// </summary>
		public const string EVENT_20007_1015 = "使用山水画筛选功能";

		/// <summary>
		/// 统计使用综合排序
		/// </summary>
		public const string EVENT_20007_1016 = "使用山水画默认排序";

		/// <summary>
		/// 统计使用价格排序
		/// </summary>
		public const string EVENT_20007_1017 = "使用山水画价格排序";

		/// <summary>
		/// 统计使用规格排序
		/// </summary>
		public const string EVENT_20007_1018 = "使用山水画规格排序";
		#endregion

		#region 事件统计_20008

		/// <summary>
		/// 全部品种Tab
		/// </summary>
		public const string EVENT_20008 = "全部品种主页";

		/// <summary>
		/// 统计全部品种详情查看次数
		/// </summary>
		public const string EVENT_20008_1001 = "打开全部品种详情页";

		/// <summary>
		/// 统计全部品种详情收藏次数
		/// </summary>
		public const string EVENT_20008_1002 = "收藏全部品种";

		/// <summary>
		/// 统计外部分享次数
		/// </summary>
		public const string EVENT_20008_1003 = "在全部品种主页尝试外部分享石材品种";

		/// <summary>
		/// 统计全部品种筛选功能
		/// </summary>
		public const string EVENT_20008_1004 = "全部品种筛选";

		/// <summary>
		/// 统计打开我的收藏页次数
		/// </summary>
		public const string EVENT_20008_1005 = "打开全部品种收藏页面";

		/// <summary>
		/// 统计离开全部品种主页次数
		/// </summary>
		public const string EVENT_20008_1006 = "通过返回离开全部品种主页";

		/// <summary>
		/// 统计使用回顶按钮
		/// </summary>
		public const string EVENT_20008_1007 = "在全部品种主页使用回顶";

		/// <summary>
		/// 统计查看推荐品种
		/// </summary>
		public const string EVENT_20008_1008 = "在全部品种主页查看推荐品种";

		/// <summary>
		/// 统计使用全部品种快捷筛选功能
		/// </summary>
		public const string EVENT_20008_1009 = "使用全部品种快捷筛选";

		/// <summary>
		/// 统计使用全部品种筛选功能
		/// </summary>
		public const string EVENT_20008_1010 = "打开全部品种筛选功能";

		/// <summary>
		/// 统计使用企业品种快捷筛选功能
		/// </summary>
		public const string EVENT_20008_1011 = "使用品牌企业快捷筛选";

		/// <summary>
		/// 统计打开企业品种筛选功能
		/// </summary>
		public const string EVENT_20008_1012 = "打开品牌企业筛选功能";

		/// <summary>
		/// 点击查看供应商统计
		/// </summary>
		public const string EVENT_20008_1013 = "点击产看品种供应商";

		/// <summary>
		/// 点击查看找代购统计
		/// </summary>
		public const string EVENT_20008_1014 = "点击产看找代购";
        /// <summary>
        /// 分享统计（分享服务器）（非页面分享）
        /// </summary>
        public const string EVENT_20008_1015 = "点击分享石材品种";
		/// <summary>
		/// 使用筛选中的类别筛选
		/// </summary>
		public const string EVENT_20008_1016 = "使用全部品种筛选功能";

		/// <summary>
		/// 使用筛选中的类别筛选
		/// </summary>
		public const string EVENT_20008_1017 = "使用品牌企业筛选功能";
		#endregion

		#region 事件统计_20009

		/// <summary>
		/// 企业选材中心Tab
		/// </summary>
		public const string EVENT_20009 = "企业选材中心主页";

		/// <summary>
		/// 统计打开企业首页次数
		/// </summary>
		public const string EVENT_20009_1001 = "打开企业展示页面";

		/// <summary>
		/// 统计打开我的收藏页次数
		/// </summary>
		public const string EVENT_20009_1002 = "打开企业品种收藏页面";

		/// <summary>
		/// 统计离开企业选材主页次数
		/// </summary>
		public const string EVENT_20009_1003 = "从企业选材主页返回品种板块主页";

		/// <summary>
		/// 统计查看企业信息
		/// </summary>
		public const string EVENT_20009_1004 = "查看企业信息";

		/// <summary>
		/// 统计查看企业品种
		/// </summary>
		public const string EVENT_20009_1005 = "查看企业品种";

		/// <summary>
		/// 统计外部分享次数
		/// </summary>
		public const string EVENT_20009_1006 = "尝试在外部分享企业品种";

		/// <summary>
		/// 统计企业品种收藏
		/// </summary>
		public const string EVENT_20009_1007 = "收藏企业品种";

		#endregion

		#region 事件统计_20010

		/// <summary>
		/// 山水画详情页
		/// </summary>
		public const string EVENT_20010 = "山水画详情页";

		/// <summary>
		/// 用返回按钮退出详情页
		/// </summary>
		public const string EVENT_20010_1001 = "用返回按钮退出山水画详情页";

		/// <summary>
		/// 统计播放视频按钮按下
		/// </summary>
		public const string EVENT_20010_1002 = "山水画详情页视频播放";

		/// <summary>
		/// 统计分享按钮按下
		/// </summary>
		public const string EVENT_20010_1003 = "尝试在详情页分享山水画";

		/// <summary>
		/// 统计详情页回顶按钮按下
		/// </summary>
		public const string EVENT_20010_1004 = "山水画详情回顶";

		/// <summary>
		/// 统计查看推荐品种
		/// </summary>
		public const string EVENT_20010_1005 = "查看山水画详情页的推荐品种";

		/// <summary>
		/// 统计预定按钮
		/// </summary>
		public const string EVENT_20010_1006 = "山水画预定";

		/// <summary>
		/// 统计联系云仓按钮
		/// </summary>
		public const string EVENT_20010_1007 = "山水画详情页联系云仓";

		/// <summary>
		///预定成功弹窗 统计联系云仓按钮按下事件
		/// </summary>
		public const string EVENT_20010_1008 = "点击预定成功弹窗上的联系云仓按钮";

		/// <summary>
		/// 保存二维码联系云仓
		/// </summary>
		public const string EVENT_20010_1009 = "保存二维码联系云仓";
		#endregion

		#region 事件统计_20011

		/// <summary>
		/// 全部品种详情页
		/// </summary>
		public const string EVENT_20011 = "全部品种详情页";

		/// <summary>
		/// 用返回按钮退出详情
		/// </summary>
		public const string EVENT_20011_1001 = "用返回按钮退出全部品种详情页";

		/// <summary>
		/// 统计查看找代购
		/// </summary>
		public const string EVENT_20011_1002 = "查看全部品种详情页找代购信息";

		/// <summary>
		/// 统计外部分享次数
		/// </summary>
		public const string EVENT_20011_1003 = "尝试在全部品种详情页详情页分享石材品种";

		/// <summary>
		/// 统计详情页回顶按钮按下
		/// </summary>
		public const string EVENT_20011_1004 = "全部品种详情页回顶";

		/// <summary>
		/// 统计查看推荐场景
		/// </summary>
		public const string EVENT_20011_1005 = "查看全部品种详情页推荐场景";

		/// <summary>
		/// 统计查看推荐品种
		/// </summary>
		public const string EVENT_20011_1006 = "查看全部品种详情页推荐品种";

		/// <summary>
		/// 统计查看商家品种图
		/// </summary>
		public const string EVENT_20011_1007 = "查看全部品种详情页的供应商品种图";

		/// <summary>
		/// 统计查看商家视频
		/// </summary>
		public const string EVENT_20011_1008 = "查看全部品种详情页的供应商视频";

		/// <summary>
		/// 统计查看商家信息
		/// </summary>
		public const string EVENT_20011_1009 = "查看全部品种详情页的供应商联系方式";

		/// <summary>
		/// 二维码统计
		/// </summary>
		public const string EVENT_20011_1010 = "保存二维码联系代理";
		#endregion

		#region 事件统计_20012

		/// <summary>
		/// 企业品种详情页
		/// </summary>
		public const string EVENT_20012 = "企业品种详情页";

		/// <summary>
		/// 用返回按钮退出详情
		/// </summary>
		public const string EVENT_20012_1001 = "用返回按钮退出企业品种详情";

		/// <summary>
		/// 统计查看找代购
		/// </summary>
		public const string EVENT_20012_1002 = "查看企业详情找代购信息";

		/// <summary>
		/// 统计外部分享次数
		/// </summary>
		public const string EVENT_20012_1003 = "尝试在企业品种详情页分享";

		/// <summary>
		/// 统计点击查看企业信息
		/// </summary>
		public const string EVENT_20012_1004 = "在企业品种详情页查看企业信息";

		/// <summary>
		/// 统计点击查看推荐场景
		/// </summary>
		public const string EVENT_20012_1005 = "在企业品种详情页查看推荐场景";

		/// <summary>
		/// 统计点击查看推荐产品
		/// </summary>
		public const string EVENT_20012_1006 = "在推荐产品详情页查看推荐产品";

		//分享统计
		#region 事件统计_20013

		/// <summary>
		/// 石材品种分享
		/// </summary>
		public const string EVENT_20013 = "石材品种分享";

		/// <summary>
		/// 山水画详情微信分享
		/// </summary>
		public const string EVENT_20013_1001 = "微信好友分享山水画";

		/// <summary>
		/// 山水画详情页分享朋友圈
		/// </summary>
		public const string EVENT_20013_1002 = "朋友圈分享山水画";

		/// <summary>
		/// QQ share of a 山水画 item. EVENT_20013_1001 (WeChat friend) and EVENT_20013_1002 (Moments)
		/// cover the other two share channels for this item type, and EVENT_20013_1010 records the
		/// cancel. Slots 1003, 1006 and 1009 hold the QQ label for each of the three item types in
		/// turn.
		/// </summary>
		public const string EVENT_20013_1003 = "QQ分享山水画";

		/// <summary>
		/// 全部品种页分享微信
		/// </summary>
		public const string EVENT_20013_1004 = "微信好友分享全部品种";

		/// <summary>
		/// 全部品种详情页分享朋友圈
		/// </summary>
		public const string EVENT_20013_1005 = "朋友圈分享全部品种";

		/// <summary>
		/// QQ share of an item from the all-varieties pages. 1004 and 1005 cover WeChat friend and
		/// Moments for the same item type, and 1011 records its cancel.
		/// </summary>
		public const string EVENT_20013_1006 = "QQ分享全部品种";

		/// <summary>
		/// 企业品种分享微信
		/// </summary>
		public const string EVENT_20013_1007 = "微信好友分享企业品种";

		/// <summary>
		/// 企业品种详情页分享朋友圈
		/// </summary>
		public const string EVENT_20013_1008 = "朋友圈分享企业品种";

		/// <summary>
		/// QQ share of an enterprise variety. 1007 and 1008 are the WeChat friend and Moments
		/// channels, and 1012 records the cancel. Each QQ text names its item type, so the three QQ
		/// labels stay distinct in the service.
		/// </summary>
		public const string EVENT_20013_1009 = "QQ分享企业品种";


		/// <summary>
		/// 取消山水画详情页的分享
		/// </summary>
		public const string EVENT_20013_1010 = "取消分享山水画";

		/// <summary>
		/// 取消全部品种详情页的分享
		/// </summary>
		public const string EVENT_20013_1011 = "取消分享全部品种";

		/// <summary>
		/// 取消企业品种详情页的分享
		/// </summary>
		public const string EVENT_20013_1012 = "取消分享企业品种";

		#endregion


		#region 事件统计_microshow

		/// <summary>
		/// 事件统计_microshow
		/// </summary>
		public const string EVENT_20014 = "微秀新建作品页面";

		/// <summary>
		/// 统计点击“退出”按钮退出次数
		/// </summary>
		public const string EVENT_20014_1001 = "退出按钮-退出微秀";

		/// <summary>
		/// 统计点击“退出”按钮，保存退出次数
		/// </summary>
		public const string EVENT_20014_1002 = "退出时保存微秀作品";

		/// <summary>
		/// 统计点击“退出”按钮，不保存退出次数
		/// </summary>
		public const string EVENT_20014_1003 = "退出时不保存微秀作品";

		/// <summary>
		/// 统计点击“退出”按钮，取消退出次数
		/// </summary>
		public const string EVENT_20014_1004 = "退出时取消退出微秀";

		/// <summary>
		/// 统计点击“帮助”按钮次数
		/// </summary>
		public const string EVENT_20014_1005 = "查看微秀帮助视频";

		/// <summary>
		/// 统计点击预览次数
		/// </summary>
		public const string EVENT_20014_1006 = "点击微秀预览按钮";

		/// <summary>
		/// 统计点击输入作品标题按钮次数
		/// </summary>
		public const string EVENT_20014_1007 = "点击输入微秀标题";

		/// <summary>
		/// 统计完成输入作品标题次数
		/// </summary>
		public const string EVENT_20014_1008 = "完成输入微秀标题";

		/// <summary>
		/// 统计进入添加图片、视频或场景界面次数（加号按钮）
		/// </summary>
		public const string EVENT_20014_1009 = "点击微秀主页加号按钮";

		/// <summary>
		/// 统计点击添加图片按钮次数
		/// </summary>
		public const string EVENT_20014_1010 = "点击微秀添加图片按钮";

		/// <summary>
		/// 统计添加图片内容次数
		/// </summary>
		public const string EVENT_20014_1011 = "添加微秀图片内容次数";

		/// <summary>
		/// 统计点击添加视频按钮次数
		/// </summary>
		public const string EVENT_20014_1012 = "点击微秀添加视频按钮";

		/// <summary>
		/// 统计添加视频内容次数
		/// </summary>
		public const string EVENT_20014_1013 = "添加微秀视频内容次数";

		/// <summary>
		/// 统计进添加场景内容按钮次数
		/// </summary>
		public const string EVENT_20014_1014 = "点击添加微秀场景按钮";

		/// <summary>
		/// 统计添加场景按钮次数
		/// </summary>
		public const string EVENT_20014_1015 = "添加微秀场景内容次数";

		/// <summary>
		/// 统计点击段落图片按钮次数
		/// </summary>
		public const string EVENT_20014_1016 = "点击查看微秀段落图片";

		/// <summary>
		/// 统计点击段落视频按钮次数
		/// </summary>
		public const string EVENT_20014_1017 = "点击查看微秀段落视频";

		/// <summary>
		/// 统计点击“点击添加文字”按钮的次数
		/// </summary>
		public const string EVENT_20014_1018 = "点击添加微秀段落文字";

		/// <summary>
		/// 统计完成“点击添加文字”按钮的次数--------段落加文字完成按钮
		/// </summary>
		public const string EVENT_20014_1019 = "完成微秀段落添加文字";

		/// <summary>
		/// 统计取消“点击添加文字”按钮的次数------段落加文字取消按钮
		/// </summary>
		public const string EVENT_20014_1020 = "取消微秀段落添加文字";

		/// <summary>
		/// 统计点击删除段落按钮的次数
		/// </summary>
		public const string EVENT_20014_1021 = "点击微秀段落删除按钮";

		/// <summary>
		/// 统计拖动（长按）段落排序按钮的次数
		/// </summary>
		public const string EVENT_20014_1022 = "拖动微秀段落排序按钮";


		#endregion
		#region 事件统计_newpreview

		/// <summary>
		/// 事件统计_newpreview
		/// </summary>
		public const string EVENT_20015 = "微秀创建新作品-预览页面";

		/// <summary>
		/// Back button on the preview page of a new work. EVENT_20015 has the same text as
		/// PAGE_20033, so the page label and this event group share one name. Only the PAGE or
		/// EVENT prefix of the constant tells them apart in code.
		/// </summary>
		public const string EVENT_20015_1001 = "微秀预览页面点返回按钮";

		/// <summary>
		/// Done button on the same preview page. 1001 and 1002 are the only labels in the
		/// EVENT_20015 group, one per button.
		/// </summary>
		public const string EVENT_20015_1002 = "微秀预览页面点完成按钮";


		#endregion
		#region 事件统计_newshare

		/// <summary>
		/// 事件统计_newshare
		/// </summary>
		public const string EVENT_20016 = "微秀创建新作品-分享页面";

		/// <summary>
		///统计点击“重新编辑”按钮次数
		/// </summary>
		public const string EVENT_20016_1001 = "微秀分享页面点重新编辑按钮";

		/// <summary>
		///统计点击“稍后分享”按钮次数
		/// </summary>
		public const string EVENT_20016_1002 = "微秀分享页面点稍后分享按钮";

		/// <summary>
		///统计点击“立即打开”按钮次数
		/// </summary>
		public const string EVENT_20016_1003 = "微秀分享页面点立即打开";

		/// <summary>
		///统计点击“封面”按钮次数
		/// </summary>
		public const string EVENT_20016_1004 = "微秀分享页面点作品封面";

		/// <summary>
		///统计点击朋友圈按钮分享次数
		/// </summary>
		public const string EVENT_20016_1005 = "微秀分享页面点朋友圈按钮";

		/// <summary>
		///统计点击发送好友按钮分享次数
		/// </summary>
		public const string EVENT_20016_1006 = "微秀分享页面点发送好友按钮";



		#endregion
		#region 事件统计_micshowlist

		/// <summary>
		/// 事件统计_micshowlist
		/// </summary>
		public const string EVENT_20017 = "微秀我的作品页面";

		/// <summary>
		///统计点击“退出”按钮次数
		/// </summary>
		public const string EVENT_20017_1001 = "我的作品页面点退出按钮";

		/// <summary>
		///统计点击“封面”按钮次数
		/// </summary>
		public const string EVENT_20017_1002 = "我的作品页面点作品封面";

		/// <summary>
		///统计点击“编辑”按钮次数
		/// </summary>
		public const string EVENT_20017_1003 = "我的作品页面点编辑按钮";

		/// <summary>
		///统计点击“删除”按钮次数
		/// </summary>
		public const string EVENT_20017_1004 = "我的作品页面点删除按钮";

		/// <summary>
		///统计点击“确定删除”按钮次数
		/// </summary>
		public const string EVENT_20017_1005 = "我的作品页面点确定删除按钮";

		/// <summary>
		///统计点击“取消删除”按钮次数
		/// </summary>
		public const string EVENT_20017_1006 = "我的作品页面点取消删除按钮";

		/// <summary>
		///统计点击“分享”按钮次数
		/// </summary>
		public const string EVENT_20017_1007 = "我的作品页面点分享按钮";

		/// <summary>
		///统计点击“朋友圈”分享按钮分享次数
		/// </summary>
		public const string EVENT_20017_1008 = "我的作品页面点分享朋友圈按钮";

		/// <summary>
		///统计点击“发送好友”分享按钮分享次数
		/// </summary>
		public const string EVENT_20017_1009 = "我的作品页面点分享朋友按钮";

		/// <summary>
		///统计点击“取消分享”按钮次数
		/// </summary>
		public const string EVENT_20017_1010 = "我的作品页面点取消分享按钮";

		/// <summary>
		///统计点击“新创建作品”按钮次数
		/// </summary>
		public const string EVENT_20017_1011 = "我的作品页面点新建作品按钮";

		#endregion
		#region 事件统计_newmicshowdetail

		/// <summary>
		/// 事件统计_newmicshowdetail
		/// </summary>
		public const string EVENT_20018 = "微秀我的作品-2级详情页面";

		/// <summary>
		///统计点击“返回”按钮次数
		/// </summary>
		public const string EVENT_20018_1001 = "作品详情页点返回按钮";

		#endregion
		#region 活动来源

		/// <summary>
		/// 统计邀请有礼活动
		/// </summary>
		public const string EVENT_20019 = "邀请分享";

		/// <summary>
		/// 统计关闭次数
		/// </summary>
		public const string EVENT_20019_1001 = "关闭按钮";

		/// <summary>
		/// 统计朋友圈邀请次数
		/// </summary>
		public const string EVENT_20019_1002 = "朋友圈邀请";

		/// <summary>
		/// 统计邀请好友次数
		/// </summary>
		public const string EVENT_20019_1003 = "邀请好友";

		/// <summary>
		/// 统计弹窗打开次数
		/// </summary>
		public const string EVENT_20019_1004 = "统计弹窗打开次数";

		#endregion
		#region banner图统计


		/// <summary>
		/// 首页banner图点击
		/// </summary>
		public const string EVENT_20020 = "首页banner图点击";

        /// <summary>
        /// banner跳转——1场景界面，参数Banner标题
        /// </summary>
        public const string EVENT_20020_1002 = "首页banner图跳转到已保存页面";

		/// <summary>
		/// banner跳转——1场景界面，参数Banner标题
		/// </summary>
		public const string EVENT_20020_1001 = "首页banner图跳转到全部场景页面";

		/// <summary>
		/// banner跳转——3定制界面，参数Banner标题
		/// </summary>
		public const string EVENT_20020_1003 = "首页banner图跳转到我的定制页面";

		/// <summary>
		/// banner跳转——5水刀界面
		/// </summary>
		public const string EVENT_20020_1004 = "首页banner图跳转到小工具水刀页面";

		/// <summary>
		/// banner跳转——6对花界面
		/// </summary>
		public const string EVENT_20020_1005 = "首页banner图跳转到小工具对花页面";

		/// <summary>
		/// banner跳转——7切割界面
		/// </summary>
		public const string EVENT_20020_1006 = "首页banner图跳转到小工具切割页面";

		/// <summary>
		/// banner跳转——8AR界面
		/// </summary>
		public const string EVENT_20020_1007 = "首页banner图跳转到小工具AR页面";

		/// <summary>
		/// banner跳转——9排版界面
		/// </summary>
		public const string EVENT_20020_1008 = "首页banner图跳转到小工具排版页面";

		/// <summary>
		/// banner跳转——2主TAB页面，参数Tab名称
		/// </summary>
		public const string EVENT_20020_1009 = "首页banner图跳转到石材品种首页";

		/// <summary>
		/// banner跳转——2山水画，
		/// </summary>
		public const string EVENT_20020_1010 = "首页banner图跳转到山水画页面";

		/// <summary>
		/// banner跳转——2全部品种，
		/// </summary>
		public const string EVENT_20020_1011 = "首页banner图跳转到全部品种页面";

		/// <summary>
		/// banner跳转——2企业品种，
		/// </summary>
		public const string EVENT_20020_1012 = "首页banner图跳转到企业品种页面";

		/// <summary>
		/// banner跳转——在线客服页面
		/// </summary>
		public const string EVENT_20020_1013 = "首页banner图跳转到在线客服页面";

		/// <summary>
		/// banner跳转——使用教程页面
		/// </summary>
		public const string EVENT_20020_1014 = "首页banner图跳转到使用教程页面";

		/// <summary>
		/// banner跳转——4出网页，参数网页URL
		/// </summary>
		public const string EVENT_20020_1015 = "首页banner图跳转网站链接";

		#endregion
		
		//目前未分类的统计事件
		#region 首页

		/// <summary>
		/// 首页板块
		/// </summary>
		public const string EVENT_20030 = "首页板块";

        /// <summary>
        /// 点击首页上传按钮
        /// </summary>
        public const string EVENT_20030_1001 = "点击首页上传按钮";

        /// <summary>
        /// 点击首页微秀图标
        /// </summary>
        public const string EVENT_20030_1002 = "点击首页微秀图标进入";

        /// <summary>
        /// 点击首页快速出图图标
        /// </summary>
        public const string EVENT_20030_1003 = "点击首页快速出图图标";

        /// <summary>
        /// 点击首页导视频图标
        /// </summary>
        public const string EVENT_20030_1004 = "点击首页导视频图标";

        /// <summary>
        /// 点击首页镜像拍图标
        /// </summary>
        public const string EVENT_20030_1005 = "点击首页镜像拍图标";

        /// <summary>
        /// 点击首页石材品种图标
        /// </summary>
        public const string EVENT_20030_1006 = "点击首页石材品种图标";

        /// <summary>
        /// 点击查看微秀作品按钮
        /// </summary>
        public const string EVENT_20030_1007 = "点击“查看微秀作品”按钮";

        /// <summary>
        /// 点击首页+号图标进入微秀
        /// </summary>
        public const string EVENT_20030_1008 = "点击首页+号图标进入微秀";

        /// <summary>
        /// 点击首页微秀作品
        /// </summary>
        public const string EVENT_20030_1009 = "点击首页2个微秀作品";

		#endregion

		#region 微店

		/// <summary>
		/// 微秀店铺主页
		/// </summary>
		public const string EVENT_20040 = "微秀店铺主页";

		/// <summary>
		/// 统计分享按钮
		/// </summary>
		public const string EVENT_20040_1001 = "点击分享主页按钮";

		/// <summary>
		/// 统计分享朋友圈按钮
		/// </summary>
		public const string EVENT_20040_1002 = "用朋友圈分享微店主页";

		/// <summary>
		/// 统计微信好友分享按钮
		/// </summary>
		public const string EVENT_20040_1003 = "用微信好友分享微店主页";

		/// <summary>
		/// 统计微博分享按钮
		/// </summary>
		public const string EVENT_20040_1004 = "用微博分享微店主页";

		/// <summary>
		/// 统计海报分享按钮
		/// </summary>
		public const string EVENT_20040_1005 = "用海报分享微店主页";

		/// <summary>
		/// 取消分享微店主页
		/// </summary>
		public const string EVENT_20040_1006 = "取消分享微店主页";

		/// <summary>
		/// 统计微店编辑次数
		/// </summary>
		public const string EVENT_20040_1007 = "点击微店编辑按钮";

		/// <summary>
		/// 统计编辑微店个人信息保存
		/// </summary>
		public const string EVENT_20040_1008 = "编辑保存微店个人信息";

		/// <summary>
		/// 统计微店点击微秀入口次数
		/// </summary>
		public const string EVENT_20040_1009 = "通过微店页面进入微秀";

		/// <summary>
		/// 统计微秀打开次数
		/// </summary>
		public const string EVENT_20040_1010 = "微秀作品打开次数";

		/// <summary>
		/// 统计微店引导图去发布按钮
		/// </summary>
		public const string EVENT_20040_1011 = "点击微店引导图上的去发布按钮";

		#endregion

		#region 快速出图

		/// <summary>
		/// 快速出图页面
		/// </summary>
		public const string EVENT_20050 = "快速出图页面";

		/// <summary>
		/// 统计保存按钮
		/// </summary>
		public const string EVENT_20050_1001 = "保存快速出图到本地";

		/// <summary>
		/// 统计点击分享按钮次数
		/// </summary>
		public const string EVENT_20050_1002 = "分享快速出图";

		/// <summary>
		/// 统计退出次数
		/// </summary>
		public const string EVENT_20050_1003 = "快速出图页面返回主页";

		/// <summary>
		/// 统计使用后退功能
		/// </summary>
		public const string EVENT_20050_1004 = "快速出图使用后退功能";

		/// <summary>
		/// 统计使用前进功能
		/// </summary>
		public const string EVENT_20050_1005 = "快速出图使用前进功能";

		/// <summary>
		/// 统计使用移动功能
		/// </summary>
		public const string EVENT_20050_1006 = "快速出图使用移动功能";

		/// <summary>
		/// 统计使用旋转功能
		/// </summary>
		public const string EVENT_20050_1007 = "快速出图使用旋转功能";

		/// <summary>
		/// 统计使用单片切割功能
		/// </summary>
		public const string EVENT_20050_1008 = "快速出图使用单片功能";

		/// <summary>
		/// 统计使用删除单片功能
		/// </summary>
		public const string EVENT_20050_1009 = "快速出图使用删除单片功能";

		/// <summary>
		/// 统计切换铺贴方式的按钮按下
		/// </summary>
		public const string EVENT_20050_1010 = "快速出图切换铺贴方式";

		/// <summary>
		/// 统计场景打开
		/// </summary>
		public const string EVENT_20050_1011 = "打开快速出图场景";
		#endregion

		#region 短视频编辑界面统计

		/// <summary>
		/// 导视频页面
		/// </summary>
		public const string EVENT_20060 = "导视频页面";


		/// <summary>
		/// 统计返回主页次数
		/// </summary>
		public const string EVENT_20060_1001 = "导视频页面返回首页";

		/// <summary>
		/// 统计加载导视频场景
		/// </summary>
		public const string EVENT_20060_1002 = "打开导视频场景";

		/// <summary>
		/// 选择音乐统计
		/// </summary>
		public const string EVENT_20060_1003 = "导视频选择音乐";

		/// <summary>
		/// 选择显示个人信息统计
		/// </summary>
		public const string EVENT_20060_1004 = "导视频选择显示个人信息";

		/// <summary>
		/// 统计退出加载导视频场景
		/// </summary>
		public const string EVENT_20060_1005 = "返回退出导视频场景";

		/// <summary>
		/// 统计导出次数
		/// </summary>
		public const string EVENT_20060_1006 = "导出短视频";

		/// <summary>
		/// 统计分享朋友圈次数
		/// </summary>
		public const string EVENT_20060_1007 = "分享短视频选朋友圈";

		/// <summary>
		/// 统计分享微信好友次数
		/// </summary>
		public const string EVENT_20060_1008 = "分享短视频选微信好友";

		/// <summary>
		/// 统计分享抖音次数
		/// </summary>
		public const string EVENT_20060_1009 = "分享短视频选抖音";

		/// <summary>
		/// 统计分享小红书次数
		/// </summary>
		public const string EVENT_20060_1010 = "分享短视频选小红书";

		#endregion
		#endregion
	}
