/*
 * Configures the main application context by filling the StrangeIoC injection binder and command
 * binder, then controls what happens at launch. MapBindingsWhenFirst adds three kinds of entry on
 * top of the base context's own mappings. Signals bound as singletons give every class that
 * injects them one shared instance to dispatch on or listen to. Signals bound in the command
 * binder create and run one or more command classes each time they fire. IService implementations
 * bound as named singletons are picked out by exact name string. Launch creates the SessionStart
 * singleton before handing control to the base launch.
 */
using com.fenmelix.network;
using lantalix.strange.buy;
using lantalix.strange.center;
using lantalix.strange.command;
using lantalix.strange.common;
using lantalix.strange.diy;
using lantalix.strange.home;
using lantalix.strange.home.article;
using lantalix.strange.home.mine;
using lantalix.strange.home.scene;
using lantalix.strange.home.stone;
using lantalix.strange.login;
using lantalix.strange.loginRegister;
using lantalix.strange.scene3d;
using UnityEngine;

namespace lantalix.strange.main {
    /// <summary>
    /// Declares no fields of its own. Its two overrides work only through the injectionBinder and
    /// commandBinder inherited from LantalixContext, so all shared state lives in those binders.
    /// </summary>
    public class MainContext : LantalixContext {
        /// <summary>
        /// Passes the view unchanged to the base context and binds nothing here; all mapping
        /// happens in the override below.
        /// </summary>
        public MainContext(MonoBehaviour view)
            : base(view) {
        }

        /// <summary>
        /// Only registers mappings. Singleton bindings are built lazily, on first injection or
        /// GetInstance, so the order of lines here does not set construction order. Named IService
        /// bindings are resolved by exact string match, and several names below end in a space that
        /// consumers must repeat. Http is a singleton marked CrossContext, so contexts sharing the
        /// cross-context binder get the same Http object. LoginInitSignal2Cmd lists three commands
        /// without InSequence, so all three start on each dispatch without waiting for one another.
        /// SceneSavedOpenSignal2Cmd uses InSequence, so SceneSavedOpenCmd starts only after
        /// SceneOpenCmd has finished.
        /// </summary>
        protected override void MapBindingsWhenFirst() {
            // Runs the base context's mappings before the ones below, so base registrations are in
            // place first.
            base.MapBindingsWhenFirst();
            // 中央控制器相关数据
            injectionBinder.Bind<Http>().To<Http>().ToSingleton().CrossContext();
            // 批量下载
            injectionBinder.Bind<BatchDownloadSignal4UI>().ToSingleton();

            // 广告推荐数据获取完成后下载
            injectionBinder.Bind<RecommendSceneDownloadSignal>().ToSingleton();
            // This UI-side signal has no command bound to it. It fires only when some code
            // dispatches it, and a dispatch with no listeners attached has no effect.
            injectionBinder.Bind<RecommendAdSignal2UI>().ToSingleton();
            // Bound as a singleton like its neighbours, so the class that dispatches it and the
            // classes that listen hold the same object. A separately created instance would never
            // reach those listeners.
            injectionBinder.Bind<RecommendSignal4SerDone>().ToSingleton();

            // 过滤项删除
            injectionBinder.Bind<FilterResultItemDeleteSignal>().ToSingleton();
            // 首页选中菜单
            injectionBinder.Bind<SelectMainMenuSignal4UI>().ToSingleton();
            // 选中类型或场景类型信号
            injectionBinder.Bind<FilterSignal2UI>().ToSingleton();
            // Each dispatch of MainMenuSignal4Cmd creates a new MainMenuCommand, injects its
            // dependencies and runs it. Because the command object is not reused, it does not
            // carry state from one dispatch to the next.
            commandBinder.Bind<MainMenuSignal4Cmd>().To<MainMenuCommand>();
            // Batch-download requests go through this command. BatchDownloadSignal4UI above is
            // only a shared singleton, so views hear about the batch only when some code
            // dispatches that signal.
            commandBinder.Bind<AllDownloadSignal4Cmd>().To<AllDownloadCommand>();
            // 广告数据获取signal绑定
            commandBinder.Bind<RecommendAdSignal2Cmd>().To<RecommendAdCmd>();
            // 打开选择筛选项
            commandBinder.Bind<OpenFilterSignal2Cmd>().To<OpenFilterCmd>();
            // 过滤项选择
            commandBinder.Bind<FilterSignal2Cmd>().To<FilterCommand>();
            // 点击广告图片
            commandBinder.Bind<BigImageSignal2Cmd>().To<BigImageCmd>();
            // 播放视频
            commandBinder.Bind<PlayVideoSignal2Cmd>().To<PlayVideoCmd>();
            // 加载数据完成
            injectionBinder.Bind<CommonDataLoadSignal4UI>().ToSingleton();
            // 登录结果信号
            injectionBinder.Bind<LoginResultSignal2UI>().ToSingleton();
            // 登录信息信号
            injectionBinder.Bind<LoginResultInfoSignal2UI>().ToSingleton();
            // 登录初始化完成
            injectionBinder.Bind<LoginInitFinishSignal2UI>().ToSingleton();
            // 验证码信号处理
            injectionBinder.Bind<VerifyCodeSignal2UI>().ToSingleton();
            // 权益检测
            injectionBinder.Bind<PowerCheckSignal2UI>().ToSingleton();
            // 退出登录
            injectionBinder.Bind<LoginExitSignal4UI>().ToSingleton();
            // 微信登录
            injectionBinder.Bind<LoginWxSignal2UI>().ToSingleton();
            // Each dispatch of StartSignal4Cmd runs a fresh InitBaseDataCmd. Services bound later
            // in this method are still available to it, because bindings are looked up when the
            // command is injected, not when this line runs.
            commandBinder.Bind<StartSignal4Cmd>().To<InitBaseDataCmd>();
            // 快速体验
            commandBinder.Bind<QuickExperienceSignal4Cmd>().To<QuickExperienceCommand>();
            // 自动登录
            commandBinder.Bind<AutoLoginSignal4Cmd>().To<AutoLoginCmd>();
            // 密码登录
            commandBinder.Bind<PassswordLoginSignal2Cmd>().To<LoginByPasswordCmd>();
            // 短信登录
            commandBinder.Bind<SmsLoginSignal2Cmd>().To<LoginBySmsCmd>();
            // 设置密码
            commandBinder.Bind<SetPassswordSignal2Cmd>().To<SetPasswordCmd>();
            // 微信登录
            commandBinder.Bind<LoginWxSignal2Cmd>().To<LoginByWxCmd>();
            // 进入首页
            commandBinder.Bind<EnterHomePageSignal4Cmd>().To<EnterHomePageCommand>();
            // 登录初始化
            commandBinder.Bind<LoginInitSignal2Cmd>().To<InitUserDataCmd>().To<UserPowerCheckCmd>().To<InviteurlCmd>();
            // 邀请人信息
            commandBinder.Bind<InvitedSignal2Cmd>().To<InviteurlCmd>();
            // 验证码
            commandBinder.Bind<VerifyCodeSignal2Cmd>().To<VerifyCodeCmd>();
            // 权益检测
            commandBinder.Bind<PowerCheckSignal2Cmd>().To<PowerCheckCmd>();
            // 心跳
            commandBinder.Bind<HeartBeatSignal4Cmd>().To<HeartBeatCmd>();
            // app check switch service
            injectionBinder.Bind<IService>().To<AppCheckSwitchService>().ToSingleton().ToName("app check switch service");
            // 激活用户
            injectionBinder.Bind<IService>().To<ActiveUserService>().ToSingleton().ToName("active user");
            // 获取验证码
            injectionBinder.Bind<IService>().To<VerifyCodeService>().ToSingleton().ToName("verify code");
            // 验证码登录
            injectionBinder.Bind<IService>().To<LoginBySmsService>().ToSingleton().ToName("login by sms");
            // 密码登录
            injectionBinder.Bind<IService>().To<LoginByPasswordService>().ToSingleton().ToName("login by password");
            // 微信登录
            injectionBinder.Bind<IService>().To<LoginByWxService>().ToSingleton().ToName("login by wx");
            // 设置密码
            injectionBinder.Bind<IService>().To<SetPasswordService>().ToSingleton().ToName("set password");
            // 自动登录
            injectionBinder.Bind<IService>().To<AutoLoginService>().ToSingleton().ToName("auto login");
            // 获取用户信息
            injectionBinder.Bind<IService>().To<GetMemberInfoService>().ToSingleton().ToName("get member info");
            // 权益检测
            injectionBinder.Bind<IService>().To<PowerCheckService>().ToSingleton().ToName("power check");
            // 权益检测
            injectionBinder.Bind<IService>().To<UserPowerCheckService>().ToSingleton().ToName("User Power Check");
            // 邀请人信息
            injectionBinder.Bind<IService>().To<InviteurlService>().ToSingleton().ToName("User Invitation url");

            // feature ad
            injectionBinder.Bind<IService>().To<BannerAdServiece>().ToSingleton().ToName("feature ad");
            // get recommand
            injectionBinder.Bind<IService>().To<GetRecommendService>().ToSingleton().ToName("get recommend ");
            // heart beat
            injectionBinder.Bind<IService>().To<HeartBeatService>().ToSingleton().ToName("heart beat");
            // invitation res
            injectionBinder.Bind<IService>().To<InvitationResService>().ToSingleton().ToName("invitation res");
            // 拉取基础数据
            injectionBinder.Bind<IService>().To<GetBaseDataService>().ToSingleton().ToName("get base data ");
            // 拉取用户相关数据
            injectionBinder.Bind<IService>().To<GetUserDataService>().ToSingleton().ToName("get user data ");

            // Each of the four search bindings pairs one request signal with one command. The two
            // whose commands end in Sync have UI signals with the same stem bound a few lines
            // below.
            commandBinder.Bind<SearchSignal2Cmd>().To<SearchCommand>();
            // SearchMainSignal2Cmd and SearchSignal2Cmd are distinct types, so dispatching one
            // never triggers the other's command.
            commandBinder.Bind<SearchMainSignal2Cmd>().To<SearchMainCmd>();
            // The service named "search global key sync" is bound further down. Any class asking
            // for it must use that exact string.
            commandBinder.Bind<SearchGlobalKeySignal2Cmd>().To<SearchGlobalKeySyncCmd>();
            // Two hot-key services are bound below, "search hot key" and "search hot key sync".
            // They are separate singletons, so state held in one is not visible through the other.
            commandBinder.Bind<SearchHotKeySignal2Cmd>().To<SearchHotKeySyncCmd>();
            // 历史搜索关键词加入
            injectionBinder.Bind<SearchHisKeyAddSignal2UI>().ToSingleton();
            // 返回删除搜索信号
            injectionBinder.Bind<SearchBackSignal2UI>().ToSingleton();
            // This line and the next are the UI side of the two Sync search commands above. They
            // are separate types from the command signals, so dispatching one does not fire the
            // other.
            injectionBinder.Bind<SearchGlobalKeySignal2UI>().ToSingleton();
            // A singleton lives as long as its binding in this context. Listeners added to it stay
            // attached until they are removed, even if the view that added them goes away.
            injectionBinder.Bind<SearchHotKeySignal2UI>().ToSingleton();
            // 搜索类型
            injectionBinder.Bind<SearchTypeSignal2UI>().ToSingleton();
            // search hot key
            injectionBinder.Bind<IService>().To<SearhHotKeyService>().ToSingleton().ToName("search hot key");
            // search hot key sync
            injectionBinder.Bind<IService>().To<SearchHotKeySyncService>().ToSingleton().ToName("search hot key sync");
            // search global key sync
            injectionBinder.Bind<IService>().To<SearchGlobalKeySyncService>().ToSingleton().ToName("search global key sync");

            // case下载进度更新
            injectionBinder.Bind<InitCaseDownloadSignal2UI>().ToSingleton();
            // case下载进度
            injectionBinder.Bind<InitCaseDownloadWeekUpdateSignal2UI>().ToSingleton();
            // case收藏结果
            injectionBinder.Bind<SceneCollectionSignal2UI>().ToSingleton();
            // case收藏下载完成
            injectionBinder.Bind<SceneDownloadFinishSignal2UI>().ToSingleton();
            // 查看方案
            injectionBinder.Bind<SceneSeeSignal2UI>().ToSingleton();
            // case自设置广告
            injectionBinder.Bind<SceneCustomAdSignal2UI>().ToSingleton();
            // case自设置广告与编辑的无广告设置
            injectionBinder.Bind<SceneCustomEmptyAdSignal2UI>().ToSingleton();
            // case自设置电话
            injectionBinder.Bind<SceneCustomPhoneSignal2UI>().ToSingleton();
            // 批处理结果
            injectionBinder.Bind<SceneBatchDeleteFinishSignal2UI>().ToSingleton();
            // 放铺选中页面signal
            injectionBinder.Bind<ScenePageSelectSignal2UI>().ToSingleton();
            // 方案删除
            injectionBinder.Bind<SceneDeleteSignal2UI>().ToSingleton();
            // 置顶
            injectionBinder.Bind<SceneTopSignal2UI>().ToSingleton();
            // 右侧遮罩显示
            injectionBinder.Bind<MainMaskVisableSignal2UI>().ToSingleton();
            // 右侧面板显示
            injectionBinder.Bind<RightPanelVisableSignal2UI>().ToSingleton();
            // 快速查看加载完成
            injectionBinder.Bind<FastRenderSceneLoadedSignal2UI>().ToSingleton();
            // case下载
            commandBinder.Bind<SceneBatchDownSignal2Cmd>().To<SceneBatchDownCmd>();
            // case收藏
            commandBinder.Bind<SceneCollectionSignal2Cmd>().To<SceneCollectionCommand>();
            // case收藏下载完成
            commandBinder.Bind<SceneDownloadFinishSignal2Cmd>().To<SceneDownloadFinishCmd>();
            // case打开
            commandBinder.Bind<SceneOpenSignal2Cmd>().To<SceneOpenCmd>();
            // 场景下载记录
            commandBinder.Bind<SceneRecodSignal2Cmd>().To<SceneRecodCmd>();
            // 快速查看场景打开
            commandBinder.Bind<FastRenderSceneOpenSingal2Cmd>().To<FastRenderSceneOpenCmd>();
            // 查看方案
            commandBinder.Bind<SceneSavedOpenSignal2Cmd>().InSequence().To<SceneOpenCmd>().To<SceneSavedOpenCmd>();
            // 方案预览
            commandBinder.Bind<ScenePreviewSignal2Cmd>().To<ScenePreviewCmd>();
            // case自设广告
            commandBinder.Bind<SceneCustomAdSignal2Cmd>().To<SceneCustomAdCmd>();
            // case编辑的无广告设置
            commandBinder.Bind<SceneCustomEmptyAdSignal2Cmd>().To<SceneCustomEmptyAdCmd>();
            // 查看方案
            commandBinder.Bind<SceneSeeSignal2Cmd>().To<SceneSeeCmd>();
            // case自设置电话
            commandBinder.Bind<SceneCustomPhoneSignal2Cmd>().To<SceneCustomPhoneCmd>();
            // case批量删除
            commandBinder.Bind<SceneBatchDeleteSignal2Cmd>().To<SceneBatchDeleteCmd>();
            // scene批处理处理完成
            commandBinder.Bind<SceneBatchDeleteFinishSignal2Cmd>().To<SceneBatchDeleteFinishCmd>();

            // scene collection
            injectionBinder.Bind<IService>().To<SceneCollectionService>().ToSingleton().ToName("scene collection");
            // 自设广告
            injectionBinder.Bind<IService>().To<SceneCustomAdService>().ToSingleton().ToName("cust banner ad");
            // 删除自设广告下的case请求
            injectionBinder.Bind<IService>().To<SceneNoCustomAdService>().ToSingleton().ToName("no cust banner ad");
            // 修改电话
            injectionBinder.Bind<IService>().To<SceneCustomPhoneService>().ToSingleton().ToName("scene custom phone");
            // 更新用户case缓存到服务器
            injectionBinder.Bind<IService>().To<SceneCustomSyncService>().ToSingleton().ToName("scene custom sync");

            // 新广告展示
            commandBinder.Bind<StoneNewAdSignal2Cmd>().To<StoneNewAdCmd>();
            // 天然石相关signal
            // 天然石产品详情
            commandBinder.Bind<StoneProductDetailSignal2Cmd>().To<StoneProductDetailCmd>();
            // 天然石小材详情
            commandBinder.Bind<StoneSmallDetailSignal2Cmd>().To<StoneSmallDetailCmd>();
            // 天然石产品收藏
            commandBinder.Bind<StoneCollectSignal2Cmd>().To<StoneCollectCommand>();
            // 天然石下载完成
            commandBinder.Bind<StoneDownloadFinishSignal2Cmd>().To<StoneDownloadFinishCmd>();
            // 供应商详情
            commandBinder.Bind<StoneSupplierDetailSignal2Cmd>().To<StoneSupplierDetailCmd>();
            // 供应商附近
            commandBinder.Bind<StoneNearSuppliersSignal2Cmd>().To<StoneNearSuppliersCmd>();
            // 天然石批下载
            commandBinder.Bind<StoneBatchDownSignal2Cmd>().To<StoneBatchDownCmd>();
            // 天然石批删除
            commandBinder.Bind<StoneBatchDeleteSignal2Cmd>().To<StoneBatchDeleteCmd>();
            // 天然石批处理完成
            commandBinder.Bind<StoneBatchDeleteFinishSignal2Cmd>().To<StoneBatchDeleteFinishCmd>();
            // 下载中心打开
            commandBinder.Bind<DownloadCenterSignal2Cmd>().To<DownloadCenterCmd>();
            // 删除中心打开
            commandBinder.Bind<DeleteCenterSignal2Cmd>().To<DeleteCenterCmd>();
            // 购买信号
            commandBinder.Bind<StoneBuySignal2Cmd>().To<StoneBuyCmd>();
            // 提交订单
            commandBinder.Bind<StoneOrderSignal2Cmd>().To<StoneOrderCmd>();
            // 立即联系
            commandBinder.Bind<StoneOrderContactSignal2Cmd>().To<StoneOrderContactCmd>();
            // 订单列表
            commandBinder.Bind<StoneOrderListSignal2Cmd>().To<StoneOrderListCmd>();
            // 个人订单
            commandBinder.Bind<StoneOrderSelfSignal2Cmd>().To<StoneOrderSelfCmd>();
            // 天然石相关ui信号
            // 新广告结果信号
            injectionBinder.Bind<StoneNewAdSignal2UI>().ToSingleton();
            // 天然石产品收藏
            injectionBinder.Bind<StoneCollectSignal2UI>().ToSingleton();
            // 天然石附近供应商
            injectionBinder.Bind<StoneNearSuppliersSignal2UI>().ToSingleton();
            // 天然石批处理结果
            injectionBinder.Bind<StoneBatchDeleteFinishSignal2UI>().ToSingleton();
            // 下载完成
            injectionBinder.Bind<StoneDownloadFinishSignal2UI>().ToSingleton();
            // 订单ui处理
            injectionBinder.Bind<StoneOrderSignal2UI>().ToSingleton();
            // 订单列表ui处理
            injectionBinder.Bind<StoneOrderListSignal2UI>().ToSingleton();

            // 新banner广告
            injectionBinder.Bind<IService>().To<StoneNewAdService>().ToSingleton().ToName("stone new banner ad");
            // 天然石收藏服务
            injectionBinder.Bind<IService>().To<StoneCollectService>().ToSingleton().ToName("stone product collect");
            // 获取天然石收藏列表
            injectionBinder.Bind<IService>().To<StoneCollectListService>().ToSingleton().ToName("get stone product collect list");
            // 附近供应商列表
            injectionBinder.Bind<IService>().To<StoneNearSuppliersService>().ToSingleton().ToName("get Sstone near suppliers list");
            // 下单
            injectionBinder.Bind<IService>().To<StoneOrderService>().ToSingleton().ToName("stone product order");
            // 订单列表
            injectionBinder.Bind<IService>().To<StoneOrderListService>().ToSingleton().ToName("get stone product order list");
            // 个人订单
            injectionBinder.Bind<IService>().To<StoneOrderSelfService>().ToSingleton().ToName("get stone product order self");

            // 主企业相关signal
            commandBinder.Bind<EnterpriseDetailSignal2Cmd>().To<EnterpriseDetailCommand>();
            // Download completion for enterprise products also has a UI-side signal,
            // EnterpriseDownloadFinishSignal2UI, bound below. Being a different type, it is not
            // fired by dispatching this command signal.
            commandBinder.Bind<EnterpriseDownloadFinishSignal2Cmd>().To<EnterpriseDownloadFinishCmd>();
            // Each enterprise binding lists exactly one command, so a dispatch runs only that
            // command and no ordering between commands is involved.
            commandBinder.Bind<EnterpriseProductDownloadSignal2Cmd>().To<EnterpriseProductDownloadCmd>();
            // Product detail has no matching UI signal or named service in this method. Whatever
            // it produces goes through the command's own injected dependencies.
            commandBinder.Bind<EnterpriseProductDetailSignal2Cmd>().To<EnterpriseProductDetailCmd>();
            // Same one-signal, one-command binding as the neighbouring enterprise lines.
            commandBinder.Bind<EnterpriseAddressSignal2Cmd>().To<EnterpriseAddressCmd>();
            // Unlock is spread over this command, the show command on the next line,
            // EnterpriseUnlockSignal2UI and the service named "enterprise product unlock" below.
            // Tracing unlock behaviour means following all four.
            commandBinder.Bind<EnterpriseUnlockSignal2Cmd>().To<EnterpriseUnlockCmd>();
            // A separate signal type from EnterpriseUnlockSignal2Cmd, so showing the unlock step
            // and performing the unlock are triggered independently.
            commandBinder.Bind<EnterpriseUnlockShowSignal2Cmd>().To<EnterpriseUnlockShowCmd>();
            // Batch download, batch delete and delete-finish follow the same three-signal pattern
            // used for scenes and stone.
            commandBinder.Bind<EnterpriseBatchDownSignal2Cmd>().To<EnterpriseBatchDownCmd>();
            // Deleting and reporting the finished delete are separate signals. The next line binds
            // the finish command, and EnterpriseBatchDeleteFinishSignal2UI below is its
            // view-facing counterpart.
            commandBinder.Bind<EnterpriseBatchDeleteSignal2Cmd>().To<EnterpriseBatchDeleteCmd>();
            // A new EnterpriseBatchDeleteFinishCmd is created on every dispatch. Repeated finish
            // dispatches therefore run the command again rather than being merged.
            commandBinder.Bind<EnterpriseBatchDeleteFinishSignal2Cmd>().To<EnterpriseBatchDeleteFinishCmd>();
            // 企业产品相关ui处理signal
            injectionBinder.Bind<EnterpriseCollectSignal2UI>().ToSingleton();
            // 企业批处理结果ui处理
            injectionBinder.Bind<EnterpriseBatchDeleteFinishSignal2UI>().ToSingleton();
            // 解锁
            injectionBinder.Bind<EnterpriseUnlockSignal2UI>().ToSingleton();
            // 企业批下载下载完成
            injectionBinder.Bind<EnterpriseDownloadAllFinishSignal2UI>().ToSingleton();
            // 企业产品下载完成后ui处理
            injectionBinder.Bind<EnterpriseDownloadFinishSignal2UI>().ToSingleton();
            // 企业产品删除完成后ui处理
            injectionBinder.Bind<EnterpriseDeleteFinishSignal2UI>().ToSingleton();
            // 企业产品收藏服务
            injectionBinder.Bind<IService>().To<EnterpriseCollectService>().ToSingleton().ToName("enterprise product collect");
            // 企业产品解锁
            injectionBinder.Bind<IService>().To<EnterpriseUnlockService>().ToSingleton().ToName("enterprise product unlock");
            // buy member
            injectionBinder.Bind<IService>().To<BuyMemberService>().ToSingleton().ToName("buy member");
            // buy scene
            injectionBinder.Bind<IService>().To<BuySceneService>().ToSingleton().ToName("buy scene");
            // get m info
            injectionBinder.Bind<IService>().To<getmInfoService>().ToSingleton().ToName("get m info");
            // sure buy member
            injectionBinder.Bind<IService>().To<SureBuyMemberService>().ToSingleton().ToName("sure buy member");
            // sure buy
            injectionBinder.Bind<IService>().To<SureBuyService>().ToSingleton().ToName("sure buy");
            // check scene need buy
            injectionBinder.Bind<IService>().To<CheckSceneNeedBuyService>().ToSingleton().ToName("check scene need buy");
            // buy cloud
            injectionBinder.Bind<IService>().To<BuyCloudService>().ToSingleton().ToName("buy cloud");
            // query cloud
            injectionBinder.Bind<IService>().To<QueryCloudService>().ToSingleton().ToName("query cloud");
            // query cloud
            commandBinder.Bind<QueryCloudSignal2Cmd>().To<QueryCloudCmd>();
            // buy cloud
            commandBinder.Bind<BuyCloudSignal2Cmd>().To<BuyCloudCmd>();
            // buy vip
            commandBinder.Bind<BuyMemberSignal2Cmd>().To<BuyMemberCmd>();
            // buy scene
            commandBinder.Bind<BuySceneSignal2Cmd>().To<BuySceneCmd>();
            // get m info
            commandBinder.Bind<GetmInfoSignal2Cmd>().To<GetmInfoCmd>();
            // sure buy
            commandBinder.Bind<SureBuySignal2Cmd>().To<SureBuyCmd>();
            // sure buy memeber
            commandBinder.Bind<SureBuyMemeberSignal2Cmd>().To<SureBuyMemberCmd>();
            // check scene need buy
            commandBinder.Bind<CheckSceneNeedBuySignal2Cmd>().To<CheckSceneNeedBuyCmd>();
            // query cloud
            injectionBinder.Bind<QueryCloudSignal2UI>().ToSingleton();
            // check scene need buy
            injectionBinder.Bind<CheckSceneNeedBuySignal2UI>().ToSingleton();
            // get m info
            injectionBinder.Bind<GetmInfoSignal2UI>().ToSingleton();
            // sure buy done
            injectionBinder.Bind<SureBuyDoneSignal2UI>().ToSingleton();
            // sure buy member
            injectionBinder.Bind<SureBuyMemberSignal2UI>().ToSingleton();
            // cad sender
            injectionBinder.Bind<IService>().To<CadSenderService>().ToSingleton().ToName("cad sender");
            // pave add case
            injectionBinder.Bind<IService>().To<PaveAddCaseService>().ToSingleton().ToName("pave add case ");
            // pave collect list
            injectionBinder.Bind<IService>().To<PaveCollectListService>().ToSingleton().ToName("pave collect list");
            // pave collect
            injectionBinder.Bind<IService>().To<PaveCollectService>().ToSingleton().ToName("pave collect");
            // wave guide collect
            injectionBinder.Bind<IService>().To<WaveGuideCollectService>().ToSingleton().ToName("wave guide collect");

            // pave add case
            commandBinder.Bind<PaveAddCaseSignal2Cmd>().To<PaveAddCaseCmd>();
            // cad sender
            commandBinder.Bind<CadSenderSignal2Cmd>().To<CadSenderCmd>();
            // wave guide collection
            commandBinder.Bind<WaveGuideCollectSignal2Cmd>().To<WaveGuideCollectCmd>();
            // pave collection
            commandBinder.Bind<PaveCollectSignal2Cmd>().To<PaveCollectCmd>();
            // scene save
            commandBinder.Bind<SceneSaveSignal2Cmd>().InSequence().To<SceneSaveCmd>();
            // scene quit
            commandBinder.Bind<SceneQuitSignal2Cmd>().To<SceneQuitCmd>();
            // scene share
            commandBinder.Bind<SceneShareSignal2Cmd>().To<ShareSceneCmd>();
            // capture scen
            commandBinder.Bind<CaptureSceneSignal2Cmd>().To<CaptureSceneCmd>();
            // common product filter
            commandBinder.Bind<CommonProductFilterSignal2Cmd>().To<CommonProductFilterCmd>();
            // custom product filter
            commandBinder.Bind<CustomProductFilterSignal2Cmd>().To<CustomProductFilterCmd>();
            // common product search
            commandBinder.Bind<CommonProductSearchSignal2Cmd>().To<CommonProductSearchCmd>();
            // custom product search
            commandBinder.Bind<CustomProductSearchSignal2Cmd>().To<CustomProductSearchCmd>();
            // enterprise product filter
            commandBinder.Bind<EnterpriseProductFilterSignal2Cmd>().To<EnterpriseProductFilterCmd>();
            // enterprise product search
            commandBinder.Bind<EnterpriseProductSearchSignal2Cmd>().To<EnterpriseProductSearchCmd>();
            // scene product selected
            commandBinder.Bind<SceneProductSelectedSignal2Cmd>().To<SceneProductSelectedCmd>();
            // product save to customize
            commandBinder.Bind<Save2CustomizeSignal2Cmd>().To<Save2CustomizeCmd>();
            // product save to photo
            commandBinder.Bind<Save2PhotoSignal2Cmd>().To<Save2PhotoCmd>();
            // apply compose product
            commandBinder.Bind<ApplyComposedProductSignal2Cmd>().To<ApplyComposedProductCmd>();
            // wave guide product apply
            commandBinder.Bind<WaveGuideProductApplySignal2Cmd>().To<WaveGuideApplyCmd>();
            // pin hua product apply
            commandBinder.Bind<PinHuaProductApplySignal2cmd>().To<PinHuaApplyCmd>();
            // pieces type exchange
            commandBinder.Bind<PieceTypeChangeSignal2Cmd>().To<PieceTypeExchangeCmd>();
            // piece select 
            commandBinder.Bind<PieceSelectSignal2Cmd>().To<PieceSelectCmd>();
            // piece process 
            commandBinder.Bind<PieceProcessSignal2Cmd>().To<PieceProcessCmd>();
            // save piece product
            commandBinder.Bind<SavePieceProductSignal2Cmd>().To<SavePiecesProductCmd>();
            // cutting save
            commandBinder.Bind<CuttingSaveSignal2Cmd>().To<CuttingSaveCmd>();
            // process product filter
            commandBinder.Bind<ProcessProductFilterSignal2Cmd>().To<ProcessProductFilterCmd>();

            // cad sender done signal
            injectionBinder.Bind<CadSenderDoneSignal>().ToSingleton();
            // pave process done signal
            injectionBinder.Bind<PaveProcessDoneSignal>().ToSingleton();
            // scene product list refresh view
            injectionBinder.Bind<SceneProducListRefreshViewSignal>().ToSingleton();
            // process view refresh
            injectionBinder.Bind<ProcessViewRefreshSignal>().ToSingleton();
            // piece product import
            injectionBinder.Bind<PieceProductImportSiganl>().ToSingleton();
            // cut product select
            injectionBinder.Bind<CutProductSelectSignal>().ToSingleton();
            // add customize product 
            injectionBinder.Bind<AddCustomizeProductSignal>().ToSingleton();
            // pave list refresh view
            injectionBinder.Bind<PaveListRefreshViewSignal>().ToSingleton();
            // scene save result
            injectionBinder.Bind<SceneSaveSignal2UI>().ToSingleton();
            // The account and sharing commands from here down to InvitationResSignal2Cmd are all
            // one-to-one bindings with no sequencing. Several of them share a name stem with a UI
            // signal in the block that follows and with a named service after that.
            commandBinder.Bind<ChangeHeadSignal2Cmd>().To<ChangeHeadCmd>();
            commandBinder.Bind<UpdatUserInfoSignal2Cmd>().To<UpdatUserInfoCmd>();
            // Pairs with UpdatShareInfoSignal2UI below and with the service named "update share
            // info".
            commandBinder.Bind<UpdatShareInfoSignal2Cmd>().To<UpdatShareInfoCmd>();
            // Pairs by name with the service "active user", which is bound near the top of the
            // method, well away from this line.
            commandBinder.Bind<ActiveUserSignal2Cmd>().To<ActiveUserCmd>();
            // ChangePassword and ChangePassword2 are separate signals, commands, UI signals and
            // named services ("change password" and "change password2"). Wiring one path does not
            // touch the other.
            commandBinder.Bind<ChangePasswordSignal2Cmd>().To<ChangePasswordCmd>();
            commandBinder.Bind<ChangePassword2Signal2Cmd>().To<ChangePassword2Cmd>();
            // Logout and LogoutOther are distinct signal types with their own commands and UI
            // signals. Dispatching one leaves the other's listeners untouched.
            commandBinder.Bind<LogoutSignal2Cmd>().To<LogoutCmd>();
            commandBinder.Bind<LogoutOtherSignal2Cmd>().To<LogoutOtherCmd>();
            // Bound to its own command. The service it pairs with by name is "cancellation user".
            commandBinder.Bind<CancellationSignal2Cmd>().To<CancellationCmd>();
            // The ShowShare commands on this line and the next two are each reached only through
            // their own signal type.
            commandBinder.Bind<ShowShareSceneSignal2Cmd>().To<ShowShareSceneCmd>();
            commandBinder.Bind<ShowShareProductSignal2Cmd>().To<ShowShareProductCmd>();
            commandBinder.Bind<ShowShareSmallToolSignal2Cmd>().To<ShowShareSmallToolCmd>();
            commandBinder.Bind<ChangeLogoSignal2Cmd>().To<ChangeLogoCmd>();
            // The RequestShare commands on this line and the next two are distinct from the
            // ShowShare ones above, each with its own signal type.
            commandBinder.Bind<RequestShareSceneSignal2Cmd>().To<RequestShareSceneCmd>();
            commandBinder.Bind<RequestShareProductSignal2Cmd>().To<RequestShareProductCmd>();
            commandBinder.Bind<RequestShareSmallToolSignal2Cmd>().To<RequestShareSmallToolCmd>();
            // Pairs with ShareContactSetSignal2UI below and the service named "share contact set".
            // The contacts list itself comes from the separate service "share contacts list".
            commandBinder.Bind<ShareContactSetSignal2Cmd>().To<ShareContactSetCmd>();
            commandBinder.Bind<ShareCaseBatchDeleteSignal2Cmd>().To<ShareCaseBatchDeleteCmd>();
            // Original and saved scene sharing are separate signals and commands, so each is
            // triggered on its own.
            commandBinder.Bind<SceneShareOriginalSignal2Cmd>().To<SceneShareOriginalCmd>();
            commandBinder.Bind<SceneShareSavedSignal2Cmd>().To<SceneShareSavedCmd>();
            // Pairs with ShareLogDeleteSignal2UI and the service named "share log delete". The
            // share log itself is read through the separate "share log" service and
            // ShareLogSignal2Cmd.
            commandBinder.Bind<ShareLogDeleteSignal2Cmd>().To<ShareLogDeleteCmd>();
            // The signal type and the command type differ in word order, so look for the signal
            // type when tracing callers.
            commandBinder.Bind<SaveShareLogqrSignal2Cmd>().To<ShareLogqrSaveCmd>();
            // The five custom stone commands starting here are driven by signal types whose names
            // begin CustomizeStone, while the command types begin CustomStone.
            commandBinder.Bind<CustomizeStoneDeleteSignal2Cmd>().To<CustomStoneDeleteCmd>();
            commandBinder.Bind<CustomizeStoneUploadSignal2Cmd>().To<CustomStoneUploadCmd>();
            commandBinder.Bind<CustomizeStoneDownloadSignal2Cmd>().To<CustomStoneDownloadCmd>();
            commandBinder.Bind<CustomizeStoneAddOpenSignal2Cmd>().To<CustomStoneAddOpenCmd>();
            commandBinder.Bind<CustomizeStoneAddSignal2Cmd>().To<CustomStoneAddCmd>();
            // NativeStoneAddSignal2Cmd has its own command and is not part of the custom stone
            // group above.
            commandBinder.Bind<NativeStoneAddSignal2Cmd>().To<NativeStoneAddCmd>();
            // Notify info has a command here, NotifyInfoSignal2UI below and the service named
            // "notify info".
            commandBinder.Bind<NotifyInfoSignal2Cmd>().To<NotifyInfoCmd>();
            commandBinder.Bind<ShareLogSignal2Cmd>().To<ShareLogCmd>();
            // The service named "invitation res" is bound near the top of the method, not
            // alongside this command.
            commandBinder.Bind<InvitationResSignal2Cmd>().To<InvitationResCmd>();
            // From here to InvitationResSignal2UI, every line binds a UI-side singleton with no
            // command attached. Each type has one instance for the whole context, so a listener
            // added in one place hears dispatches made anywhere else.
            injectionBinder.Bind<ChangeHeadSignal2UI>().ToSingleton();
            injectionBinder.Bind<UpdatUserInfoSignal2UI>().ToSingleton();
            injectionBinder.Bind<UpdatShareInfoSignal2UI>().ToSingleton();
            injectionBinder.Bind<ActiveUserSignal2UI>().ToSingleton();
            injectionBinder.Bind<ChangePasswordSignal2UI>().ToSingleton();
            injectionBinder.Bind<ChangePassword2Signal2UI>().ToSingleton();
            injectionBinder.Bind<LogoutSignal2UI>().ToSingleton();
            injectionBinder.Bind<LogoutOtherSignal2UI>().ToSingleton();
            injectionBinder.Bind<ChangeLogoSignal2UI>().ToSingleton();
            injectionBinder.Bind<RequestShareSceneSignal2UI>().ToSingleton();
            injectionBinder.Bind<RequestShareProductSignal2UI>().ToSingleton();
            injectionBinder.Bind<ShareContactSetSignal2UI>().ToSingleton();
            injectionBinder.Bind<ShareCaseBatchDeleteSignal2UI>().ToSingleton();
            injectionBinder.Bind<ShareLogDeleteSignal2UI>().ToSingleton();
            injectionBinder.Bind<CustomizeStoneDeleteSignal2UI>().ToSingleton();
            injectionBinder.Bind<CustomizeStoneUploadSignal2UI>().ToSingleton();
            // MineCloudCloseSignal2UI, and the Mine signals further down, have no command binding.
            // They only pass events between classes that inject the same instance.
            injectionBinder.Bind<MineCloudCloseSignal2UI>().ToSingleton();
            // Has no matching command signal in this method, so only code that injects this
            // singleton can dispatch it.
            injectionBinder.Bind<ResUploadResultSignal2UI>().ToSingleton();
            // A separate type from CustomizeStoneDeleteSignal2UI two lines up, so listeners on one
            // are not called by dispatches on the other.
            injectionBinder.Bind<CustomizeStoneDeleteSelecetSignal2UI>().ToSingleton();
            injectionBinder.Bind<CustomizeStoneDownloadSignal2UI>().ToSingleton();
            injectionBinder.Bind<CustomizeStoneAddSignal2UI>().ToSingleton();
            // MineNotifyCloseSignal2UI, MineSettingCloseSignal2UI and MineDeleteNotifySignal2UI
            // are three independent singletons, each reaching only its own listeners.
            injectionBinder.Bind<MineNotifyCloseSignal2UI>().ToSingleton();
            injectionBinder.Bind<MineSettingCloseSignal2UI>().ToSingleton();
            injectionBinder.Bind<MineDeleteNotifySignal2UI>().ToSingleton();
            // Pairs with NotifyInfoSignal2Cmd above and with the service named "notify info" bound
            // just below.
            injectionBinder.Bind<NotifyInfoSignal2UI>().ToSingleton();
            injectionBinder.Bind<ShareLogSignal2UI>().ToSingleton();
            // Pairs with InvitationResSignal2Cmd and the service "invitation res". The similarly
            // named InvitedResSignal2Cmd further down runs a different command.
            injectionBinder.Bind<InvitationResSignal2UI>().ToSingleton();
            // change user head pic
            injectionBinder.Bind<IService>().To<ChangeHeadService>().ToSingleton().ToName("change user head pic");
            // change enter logo pic
            injectionBinder.Bind<IService>().To<ChangeLogoService>().ToSingleton().ToName("change enter logo pic");
            // update user info
            injectionBinder.Bind<IService>().To<UpdateUserInfoService>().ToSingleton().ToName("update user info");
            // update share info
            injectionBinder.Bind<IService>().To<UpdateShareInfoService>().ToSingleton().ToName("update share info");
            // change password
            injectionBinder.Bind<IService>().To<ChangePasswordService>().ToSingleton().ToName("change password");
            // change password2
            injectionBinder.Bind<IService>().To<ChangePassword2Service>().ToSingleton().ToName("change password2");
            // logout user
            injectionBinder.Bind<IService>().To<LogoutService>().ToSingleton().ToName("logout user");
            // version update
            injectionBinder.Bind<IService>().To<VersionUpdateService>().ToSingleton().ToName("version update");
            // notify info
            injectionBinder.Bind<IService>().To<NotifyInfoService>().ToSingleton().ToName("notify info");
            // share scene upload
            injectionBinder.Bind<IService>().To<ShareSceneUploadService>().ToSingleton().ToName("share scene upload");
            // share scene submit
            injectionBinder.Bind<IService>().To<ShareSceneSubmitService>().ToSingleton().ToName("share scene submit");
            // share product submit
            injectionBinder.Bind<IService>().To<ShareProductSubmitService>().ToSingleton().ToName("share product submit");
            // share contacts
            injectionBinder.Bind<IService>().To<ShareContactsService>().ToSingleton().ToName("share contacts list");
            // share contact set
            injectionBinder.Bind<IService>().To<ShareContactSetService>().ToSingleton().ToName("share contact set");
            // share log
            injectionBinder.Bind<IService>().To<ShareLogService>().ToSingleton().ToName("share log");
            // share log delete
            injectionBinder.Bind<IService>().To<ShareLogDeleteService>().ToSingleton().ToName("share log delete");
            // custom stone delete
            injectionBinder.Bind<IService>().To<CustomStoneDeleteService>().ToSingleton().ToName("custom stone delete");
            // custom stone list
            injectionBinder.Bind<IService>().To<CutomStoneListService>().ToSingleton().ToName("custom stone list");
            // cancellation user
            injectionBinder.Bind<IService>().To<CancellationService>().ToSingleton().ToName("cancellation user");
            // Article bindings alternate between commands and their done signals.
            // PreviewDoneSignal on the next line is the singleton bound alongside the preview
            // command.
            commandBinder.Bind<ArticlePreviewSignal4Cmd>().To<ArticlePreviewCmd>();
            injectionBinder.Bind<PreviewDoneSignal>().ToSingleton();
            // Has no command bound to it. The named service "article file upload" is registered a
            // few lines below.
            injectionBinder.Bind<ArticleCntUploadSignal>().ToSingleton();
            // Deleting an article runs a new ArticleDeleteCmd per dispatch, and
            // ArticleDeleteDoneSignal on the next line is the shared singleton for that flow.
            commandBinder.Bind<ArticleDeleteSignal4Cmd>().To<ArticleDeleteCmd>();
            injectionBinder.Bind<ArticleDeleteDoneSignal>().ToSingleton();
            // Publishing has its own done signal, and ArticleListRefreshSignal is a separate
            // singleton. A publish dispatch does not fire the list refresh signal through any
            // binding here.
            commandBinder.Bind<ArticlePublishSignal4Cmd>().To<ArticlePublishCmd>();
            injectionBinder.Bind<ArticlePublishDoneSignal>().ToSingleton();
            injectionBinder.Bind<ArticleListRefreshSignal>().ToSingleton();
            // ArticleListSignal2Cmd runs the command, and ArticleListSignal2UI on the next line is
            // a distinct type for the view side.
            commandBinder.Bind<ArticleListSignal2Cmd>().To<ArticleListCmd>();
            injectionBinder.Bind<ArticleListSignal2UI>().ToSingleton();
            // Pairs with ArticleEditLogoDoneSignal and the service named "article edit logo".
            commandBinder.Bind<ArticleEditLogoSignal4Cmd>().To<ArticleEditLogoCmd>();
            injectionBinder.Bind<ArticleEditLogoDoneSignal>().ToSingleton();
            // Title editing pairs with the service "article edit title". No done signal is bound
            // for it in this method.
            commandBinder.Bind<ArticleEditTitleSignal4Cmd>().To<ArticleEditTitleCmd>();
            // Here the done signal is bound before its command, the reverse of the pairs above.
            // The order makes no difference, because both lines only register mappings.
            injectionBinder.Bind<ArticleCardDoneSignal>().ToSingleton();
            commandBinder.Bind<ArticleCardSignal4Cmd>().To<ArticleCardCmd>();
            injectionBinder.Bind<ArticleShopUrlDoneSignal>().ToSingleton();
            // Pairs with ArticleShopUrlDoneSignal above and with the service named "article shop
            // url" below.
            commandBinder.Bind<ArticleShopUrl4Cmd>().To<ArticleShopUrlCmd>();
            // article card
            injectionBinder.Bind<IService>().To<ArticleCardService>().ToSingleton().ToName("article card");
            // article edit title
            injectionBinder.Bind<IService>().To<ArticleEditTitleService>().ToSingleton().ToName("article edit title");
            // article edit logo
            injectionBinder.Bind<IService>().To<ArticleEditLogoService>().ToSingleton().ToName("article edit logo");
            // article preview
            injectionBinder.Bind<IService>().To<ArticlePreviewService>().ToSingleton().ToName("article preview");
            // article upload
            injectionBinder.Bind<IService>().To<ArticleFileUploadService>().ToSingleton().ToName("article file upload");
            // article list
            injectionBinder.Bind<IService>().To<ArticleListService>().ToSingleton().ToName("article list");
            // article delete
            injectionBinder.Bind<IService>().To<ArticleDeleteService>().ToSingleton().ToName("article delete");
            // article publish
            injectionBinder.Bind<IService>().To<ArticlePublishService>().ToSingleton().ToName("article publish");
            // article shop url
            injectionBinder.Bind<IService>().To<ArticleShopUrlService>().ToSingleton().ToName("article shop url");
            // 打开设计中心
            commandBinder.Bind<DesignOpenSignal2Cmd>().To<DesginOpenCmd>();
            // diy相关信号
            // diy
            commandBinder.Bind<DiyOpenSignal2Cmd>().To<DiyOpenCmd>();
            // diy保存
            commandBinder.Bind<DiyCaseSaveSignal2Cmd>().To<DiyCaseSaveCmd>();
            // diy退出
            commandBinder.Bind<DiyCaseQuitSignal2Cmd>().To<DiyCaseQuitCmd>();
            // 视图切换
            commandBinder.Bind<ViewSwitchSignal2Cmd>().To<ViewSwitchCmd>();
            // 被邀请者信息
            injectionBinder.Bind<IService>().To<InvitedInfoService>().ToSingleton().ToName("Inviteds Member Info");
            // 被邀请者信息
            injectionBinder.Bind<InvitedsMemberSignal2UI>().ToSingleton();
            // 被邀请者信息
            commandBinder.Bind<InvitedResSignal2Cmd>().To<InvitedInfoCmd>();
            // 展示方案页引导
            injectionBinder.Bind<ShowSceneGuideSignal2UI>().ToSingleton();
            // 隐藏方案页引导
            injectionBinder.Bind<HideSceneGuideSignal2UI>().ToSingleton();
            // 自动登录、进入首页、心跳
            injectionBinder.Bind<SessionStart>().ToSingleton();
        }

        /// <summary>
        /// Sets the session going before the start signal loads the catalogue.
        /// </summary>
        public override void Launch() {
            // The returned instance is discarded. The call matters only because it creates the
            // singleton and runs its injection at this point, and later injections of SessionStart
            // receive this same object.
            injectionBinder.GetInstance<SessionStart>();
            // Runs only after SessionStart exists. Swapping the two lines would let the base
            // launch proceed before that object is created.
            base.Launch();
        }
    }
}
