/*
 * Defines a fixed catalog of screen identifiers, each a static readonly UIType built from a
 * slash-separated path string whose final segment becomes its Name. All instances are created
 * together during type initialization, in textual order. None of them change afterwards, because
 * both properties have private setters that only the constructor uses. ViewManager reads a UIType
 * from each BaseUI's ViewType and hands it to UIManager. Equals is not overridden, so each field
 * is its own identity: a second UIType built from the same path is a different object under
 * default equality.
 */
using System;
using UnityEngine;

namespace com.fenmelix.UI
{
	/// <summary>
	/// The constructor keeps no registry of instances, so a screen exists for other code only
	/// through its field here. Nothing in this class looks up a UIType from a path or Name, and
	/// adding a screen means adding a field with its path.
	/// </summary>
	public class UIType
	{
		// 登录
		public static readonly UIType PwdLoginView = new UIType("UI/Login/PwdLoginView");
		/// <summary>
		/// Name is the text after the last slash: in "UI/Login/VerifyLoginView" the last '/' is at
		/// index 8, so Substring(9) yields "VerifyLoginView", matching the field name here.
		/// </summary>
		public static readonly UIType VerifyLoginView = new UIType("UI/Login/VerifyLoginView");
		/// <summary>
		/// Field name and Name need not match: this path ends in ForgetPassword, so Name is
		/// "ForgetPassword" without the View suffix, and anything comparing against Name must use
		/// that segment.
		/// </summary>
		public static readonly UIType ForgetPasswordView = new UIType("UI/Login/ForgetPassword");
		/// <summary>
		/// Likewise, Name here is "SetNewPassword", taken from the path, while the field is called
		/// SetNewPasswordView.
		/// </summary>
		public static readonly UIType SetNewPasswordView = new UIType("UI/Login/SetNewPassword");
		/// <summary>
		/// NewUserVerifyMobileView and NewUserRegisteredView share the UI/Login prefix with the
		/// other login screens; that prefix ends up only in Path, never in Name.
		/// </summary>
		public static readonly UIType NewUserVerifyMobileView = new UIType("UI/Login/NewUserVerifyMobileView");
		public static readonly UIType NewUserRegisteredView = new UIType("UI/Login/NewUserRegisteredView");
		public static readonly UIType LoginStarView = new UIType("UI/Login/LoginStarView");
		public static readonly UIType LoginGuideView = new UIType("UI/Login/LoginGuideView");
		public static readonly UIType LoginVerifyView = new UIType("UI/Login/LoginVerifyView");
		public static readonly UIType LoginView = new UIType("UI/Login/LoginView");
		public static readonly UIType LoginPasswordView = new UIType("UI/Login/LoginPasswordView");
		public static readonly UIType LoginChangePassView = new UIType("UI/Login/LoginChangePassView");
		public static readonly UIType LoginSetPasswordView = new UIType("UI/Login/LoginSetPasswordView");
		public static readonly UIType LoginActiveView = new UIType("UI/Login/LoginActiveView");
		/// <summary>
		/// Every login path here has exactly three segments, so each Name starts at index 9, right
		/// after "UI/Login/".
		/// </summary>
		public static readonly UIType LoginNetErrorView = new UIType("UI/Login/LoginNetErrorView");

		// main
		public static readonly UIType HomePageView = new UIType("UI/HomePage/HomePageView");
		//scene列表
		public static readonly UIType SceneListView = new UIType("UI/HomePage/SceneListView");
		//筛选
		public static readonly UIType FilterView = new UIType("UI/HomePage/FilterPage/FilterView");
		/// <summary>
		/// Deeper paths work the same way: for "UI/HomePage/FilterPage/FilterResultView" only the
		/// last segment counts, so Name is "FilterResultView" and FilterPage shows up only in Path.
		/// </summary>
		public static readonly UIType FilterResultView = new UIType("UI/HomePage/FilterPage/FilterResultView");
		//下载中心
		public static readonly UIType DownloadCenterView = new UIType("UI/HomePage/DownloadCenterView");
		//展示大图
		public static readonly UIType BigImageView = new UIType("UI/HomePage/BigImageView");
		public static readonly UIType VideoPlayerView = new UIType("UI/HomePage/VideoPlayerView");
		//推荐
		public static readonly UIType RecommendView = new UIType("UI/HomePage/RecommendView");
		//首页引导
		public static readonly UIType MainGuideView = new UIType("UI/HomePage/MainGuideView");
		//下载单个产品
		public static readonly UIType ProductDownloadView = new UIType("UI/HomePage/ProductDownloadView");
		//下载多个产品
		public static readonly UIType ProductBatchDownloadView = new UIType("UI/HomePage/ProductBatchDownloadView");
		//产品清单
		public static readonly UIType ProductListView = new UIType("UI/HomePage/ProductListView");
		//产品筛选结果
		public static readonly UIType ProductFilterResultView = new UIType("UI/HomePage/ProductFilterResultView");
		//搜索
		public static readonly UIType SearchView = new UIType("UI/HomePage/SearchPage/SearchView");
		/// <summary>
		/// ToString on this entry gives "path : UI/HomePage/SearchPage/SearchDirectView name :
		/// SearchDirectView", with Path first and then the derived Name.
		/// </summary>
		public static readonly UIType SearchDirectView = new UIType("UI/HomePage/SearchPage/SearchDirectView");
		public static readonly UIType SearchResultView = new UIType("UI/HomePage/SearchPage/SearchResultView");
		public static readonly UIType SearchAllSceneView = new UIType("UI/HomePage/SearchPage/SearchAllSceneView");
		public static readonly UIType SearchAllStoneView = new UIType("UI/HomePage/SearchPage/SearchAllStoneView");
		public static readonly UIType SearchAllLandsView = new UIType("UI/HomePage/SearchPage/SearchAllLandsView");
		//主菜单
		public static readonly UIType MainMenuView = new UIType("UI/HomePage/MainMenuView");
		//文章列表选项菜单
		public static readonly UIType ArticleMenuView = new UIType("UI/HomePage/ArticleMenuView");

		// scene选择
		public static readonly UIType SceneTopMenuView = new UIType("UI/SceneCenter/SceneTopMenuView");
		/// <summary>
		/// SceneCenterView and ProductCenterView sit in UI/SceneCenter with SceneTopMenuView; that
		/// shorter folder puts the last slash at index 14, giving Names such as "SceneCenterView".
		/// </summary>
		public static readonly UIType SceneCenterView = new UIType("UI/SceneCenter/SceneCenterView");
		public static readonly UIType ProductCenterView = new UIType("UI/SceneCenter/ProductCenterView");

		// Download
		public static readonly UIType DownloadPageView = new UIType("UI/HomePage/StonePage/DownloadPageView");
		/// <summary>
		/// These download and delete screens are grouped under the Download heading, but their
		/// paths are in UI/HomePage/StonePage, the same folder as the sample screens below;
		/// headings have no effect on Path or Name.
		/// </summary>
		public static readonly UIType DownloadStoneView = new UIType("UI/HomePage/StonePage/DownloadStoneView");
		public static readonly UIType DownloadEnterpriseView = new UIType("UI/HomePage/StonePage/DownloadEnterpriseView");
		public static readonly UIType DownloadEnterpriseUnlockView = new UIType("UI/HomePage/StonePage/DownloadEnterpriseUnlockView");
		public static readonly UIType DownloadEnterpriseProductView = new UIType("UI/HomePage/StonePage/DownloadEnterpriseProductView");
		public static readonly UIType DeletePageView = new UIType("UI/HomePage/StonePage/DeletePageView");
		public static readonly UIType DeleteStoneView = new UIType("UI/HomePage/StonePage/DeleteStoneView");
		public static readonly UIType DeleteEnterpriseView = new UIType("UI/HomePage/StonePage/DeleteEnterpriseView");

		// 样品
		public static readonly UIType StonePageView = new UIType("UI/HomePage/StonePage/StonePageView");
		public static readonly UIType StoneAllView = new UIType("UI/HomePage/StonePage/StoneAllView");
		public static readonly UIType StoneLandscapeView = new UIType("UI/HomePage/StonePage/StoneLandscapeView");
		public static readonly UIType StoneNewView = new UIType("UI/HomePage/StonePage/StoneNewView");
		public static readonly UIType StoneCollectView = new UIType("UI/HomePage/StonePage/StoneCollectView");
		public static readonly UIType StoneCollectLandscapeView = new UIType("UI/HomePage/StonePage/StoneCollectLandscapeView");
		public static readonly UIType StoneCollectAllView = new UIType("UI/HomePage/StonePage/StoneCollectAllView");
		public static readonly UIType StoneCollectEnterpriseView = new UIType("UI/HomePage/StonePage/StoneCollectEnterpriseView");
		//custom
		public static readonly UIType StoneCustomView = new UIType("UI/HomePage/StonePage/StoneCustomView");
		/// <summary>
		/// StoneDownloadView lives in the StonePage folder like DownloadStoneView above; the two
		/// are separate UIType objects with different Paths and Names despite the similar wording.
		/// </summary>
		public static readonly UIType StoneDownloadView = new UIType("UI/HomePage/StonePage/StoneDownloadView");
		public static readonly UIType EnterpriseView = new UIType("UI/HomePage/StonePage/EnterpriseView");
		public static readonly UIType EnterpriseDetailView = new UIType("UI/HomePage/StonePage/EnterpriseDetailView");
		public static readonly UIType EnterpriseProductDetailView = new UIType("UI/HomePage/StonePage/EnterpriseProductDetailView");
		public static readonly UIType StoneProductDetailView = new UIType("UI/HomePage/StonePage/StoneProductDetailView");
		public static readonly UIType StoneLandscapeDetailView = new UIType("UI/HomePage/StonePage/StoneLandscapeDetailView");
		public static readonly UIType StoneSmallDetailView = new UIType("UI/HomePage/StonePage/StoneSmallDetailView");
		/// <summary>
		/// The Scene prefix of this field does not reflect its folder: Path is under
		/// UI/HomePage/StonePage, and only the path string decides what Path and Name hold.
		/// </summary>
		public static readonly UIType SceneProductSupplierView = new UIType("UI/HomePage/StonePage/SceneProductSupplierView");
		public static readonly UIType StoneSupplierDetailView = new UIType("UI/HomePage/StonePage/StoneSupplierDetailView");
		public static readonly UIType StoneBatchDownView = new UIType("UI/HomePage/StonePage/StoneBatchDownView");
		public static readonly UIType StoneBatchDeleteView = new UIType("UI/HomePage/StonePage/StoneBatchDeleteView");
		public static readonly UIType EnterpriseAddressView = new UIType("UI/HomePage/StonePage/EnterpriseAddressView");
		
		//产品私有化下单
		public static readonly UIType StoneBuyView = new UIType("UI/HomePage/StonePage/StoneBuyView");
		//产品私有化联系我们
		public static readonly UIType StoneOrderContactView = new UIType("UI/HomePage/StonePage/StoneOrderContactView");
		//产品私有化下单
		public static readonly UIType StoneOrderSelfView = new UIType("UI/HomePage/StonePage/StoneOrderSelfView");


		public static readonly UIType EnterpriseBatchDownView = new UIType("UI/HomePage/StonePage/EnterpriseBatchDownView");
		/// <summary>
		/// The field is named EnterprisBatchDeleteView, yet its Name, cut from the path, is
		/// "EnterpriseBatchDeleteView"; code that compares by Name must use the path form.
		/// </summary>
		public static readonly UIType EnterprisBatchDeleteView = new UIType("UI/HomePage/StonePage/EnterpriseBatchDeleteView");

		// 案例
		public static readonly UIType CaseDownloadView = new UIType("UI/HomePage/ScenePage/CaseDownloadView");
		public static readonly UIType ScenePageView = new UIType("UI/HomePage/ScenePage/ScenePageView");
		public static readonly UIType SceneDownloadedView = new UIType("UI/HomePage/ScenePage/SceneDownloadedView");
		public static readonly UIType SceneNoDownloadView = new UIType("UI/HomePage/ScenePage/SceneNoDownloadView");
		public static readonly UIType SceneSavedView = new UIType("UI/HomePage/ScenePage/SceneSavedView");
		public static readonly UIType SceneCollectView = new UIType("UI/HomePage/ScenePage/SceneCollectView");
		public static readonly UIType SceneCustomView = new UIType("UI/HomePage/ScenePage/SceneCustomView");
		public static readonly UIType SceneCustomEmptyView = new UIType("UI/HomePage/ScenePage/SceneCustomEmptyView");
		public static readonly UIType SceneRecodeView = new UIType("UI/HomePage/ScenePage/SceneRecodeView");
		/// <summary>
		/// SceneVideoView is under UI/HomePage/ScenePage and is distinct from
		/// SceneVideoGuidanceView further down, which lives in UI/Scene3D; the two differ in both
		/// Path and Name.
		/// </summary>
		public static readonly UIType SceneVideoView = new UIType("UI/HomePage/ScenePage/SceneVideoView");
		//批量删除
		public static readonly UIType SceneBatchDeleteView = new UIType("UI/HomePage/ScenePage/SceneBatchDeleteView");
		//批量下载
		public static readonly UIType SceneBatchDownView = new UIType("UI/HomePage/ScenePage/SceneBatchDownView");
		public static readonly UIType SceneARView = new UIType("UI/HomePage/ScenePage/SceneARView");

		// 案例体验
		public static readonly UIType SceneLoadingView = new UIType("UI/Scene3D/SceneLoadingView");
		public static readonly UIType Scene3dHomeView = new UIType("UI/Scene3D/Scene3dHomeView");
		public static readonly UIType CommonProductView = new UIType("UI/Scene3D/CommonProductView");
		public static readonly UIType EnterpriseProductView = new UIType("UI/Scene3D/EnterpriseProductView");
		public static readonly UIType CustomizeProductView = new UIType("UI/Scene3D/CustomizeProductView");
		public static readonly UIType SaveCustomizeProductView = new UIType("UI/Scene3D/SaveCustomizeProductView");
		public static readonly UIType SaveMyProductView = new UIType("UI/Scene3D/SaveMyProductView");
		public static readonly UIType ProcessHomeView = new UIType("UI/Scene3D/ProcessHomeView");
		public static readonly UIType MultiPieceView = new UIType("UI/Scene3D/MultiPieceView");
		public static readonly UIType HpSettingView = new UIType("UI/Scene3D/HpSettingView");
		public static readonly UIType CuttingView = new UIType("UI/Scene3D/CuttingView");
		public static readonly UIType PaveListGuideView = new UIType("UI/Scene3D/PaveListGuideView");
		public static readonly UIType PaveProcessView = new UIType("UI/Scene3D/PaveProcessView");
		public static readonly UIType HpProcessView = new UIType("UI/Scene3D/HpProcessView");
		public static readonly UIType WaveGuideProcessView = new UIType("UI/Scene3D/WaveGuideProcessView");
		public static readonly UIType LineTypeView = new UIType("UI/Scene3D/LineTypeView");
		public static readonly UIType PaveListView = new UIType("UI/Scene3D/PaveListView");
		/// <summary>
		/// This and the three ShortCut screens below are declared among the Scene3D screens, but
		/// their paths point into UI/Tools, so Path carries that folder while Name is only the last
		/// segment.
		/// </summary>
		public static readonly UIType PaveListFullScreenView = new UIType("UI/Tools/PaveListFullScreenView");
		public static readonly UIType ShortCutMultiPieceView = new UIType("UI/Tools/ShortCutMultiPieceView");
		public static readonly UIType ShortCutToolView = new UIType("UI/Tools/ShortCutToolView");
		public static readonly UIType ShortCutCuttingView = new UIType("UI/Tools/ShortCutCuttingView");
		public static readonly UIType EmailBindView = new UIType("UI/Scene3D/EmailBindView");
		public static readonly UIType SplitGuideView = new UIType("UI/Scene3D/SplitGuideView");
		public static readonly UIType VrGuideView = new UIType("UI/Scene3D/VrGuideView");
		public static readonly UIType VrPreviewGuideView = new UIType("UI/Scene3D/VrPreviewGuideView");
		// 我的
        public static readonly UIType MinePageView = new UIType("UI/HomePage/MinePage/MinePageView");
        /// <summary>
        /// ScenePreviewView and ScenePreVideoView are declared among the MinePage screens, yet both
        /// paths use UI/HomePage/ScenePage; position in this file does not change the folder.
        /// </summary>
        public static readonly UIType ScenePreviewView = new UIType("UI/HomePage/ScenePage/ScenePreviewView");
        //案例预览视频
        public static readonly UIType ScenePreVideoView = new UIType("UI/HomePage/ScenePage/ScenePreVideoView");
        public static readonly UIType MineUserInfoView = new UIType("UI/HomePage/MinePage/MineUserInfoView");
        public static readonly UIType MineShareInfoView = new UIType("UI/HomePage/MinePage/MineShareInfoView");
        public static readonly UIType MineAccountView = new UIType("UI/HomePage/MinePage/MineAccountView");
        public static readonly UIType MineOnlineView = new UIType("UI/HomePage/MinePage/MineOnlineView");
        public static readonly UIType MineSettingView = new UIType("UI/HomePage/MinePage/MineSettingView");
        public static readonly UIType MineMessageView = new UIType("UI/HomePage/MinePage/MineMessageView");
        public static readonly UIType MineIntroduceView = new UIType("UI/HomePage/MinePage/MineIntroduceView");
        public static readonly UIType MineCloudView = new UIType("UI/HomePage/MinePage/MineCloudView");
        public static readonly UIType MineCloudStoneView = new UIType("UI/HomePage/MinePage/MineCloudStoneView");
        public static readonly UIType MineCloudCapacityView = new UIType("UI/HomePage/MinePage/MineCloudCapacityView");
        public static readonly UIType MineCloudStoneAddView = new UIType("UI/HomePage/MinePage/MineCloudStoneAddView");
        /// <summary>
        /// Digits inside a segment are kept as written, so Name here is "MineCloudStoneAdd2View",
        /// distinct from "MineCloudStoneAddView" on the line before.
        /// </summary>
        public static readonly UIType MineCloudStoneAdd2View = new UIType("UI/HomePage/MinePage/MineCloudStoneAdd2View");
        public static readonly UIType MineShareView = new UIType("UI/HomePage/MinePage/MineShareView");
        public static readonly UIType MineShareCaseView = new UIType("UI/HomePage/MinePage/MineShareCaseView");
        public static readonly UIType MineShareCaseVrView = new UIType("UI/HomePage/MinePage/MineShareCaseVrView");
        public static readonly UIType MineShareCasePlaneView = new UIType("UI/HomePage/MinePage/MineShareCasePlaneView");
        public static readonly UIType MineShareLogView = new UIType("UI/HomePage/MinePage/MineShareLogView");
        public static readonly UIType MineShareLogVrView = new UIType("UI/HomePage/MinePage/MineShareLogVrView");
        public static readonly UIType MineShareLogPlaneView = new UIType("UI/HomePage/MinePage/MineShareLogPlaneView");
        public static readonly UIType MineShareLogQrView = new UIType("UI/HomePage/MinePage/MineShareLogQrView");
        // 分享邀请
        public static readonly UIType ShareView = new UIType("UI/HomePage/MinePage/ShareView");
        //分享引导页QR
        public static readonly UIType ShareDownQRView = new UIType("UI/HomePage/MinePage/ShareDownQRView");
        public static readonly UIType ShareFriendsView = new UIType("UI/HomePage/MinePage/ShareFriendsView");
        public static readonly UIType ShareProductView = new UIType("UI/HomePage/MinePage/ShareProductView");
        public static readonly UIType ShareDetailView = new UIType("UI/HomePage/MinePage/ShareDetailView");
        public static readonly UIType ShareSmallToolView = new UIType("UI/HomePage/MinePage/ShareSmallToolView");
        public static readonly UIType InvitationView = new UIType("UI/HomePage/MinePage/InvitationView");
        public static readonly UIType MineInvitationView = new UIType("UI/HomePage/MinePage/MineInvitationView");
        public static readonly UIType InvitationResView = new UIType("UI/HomePage/MinePage/InvitationResView");
		/// <summary>
		/// The Diy screens follow the MinePage block with no heading of their own; for
		/// "UI/Diy/DiyHomeView" the last slash is at index 6, so Name is "DiyHomeView".
		/// </summary>
		public static readonly UIType DiyHomeView = new UIType("UI/Diy/DiyHomeView");
		public static readonly UIType DrawHouseView = new UIType("UI/Diy/DrawHouseView");
		public static readonly UIType HouseDesignsView = new UIType("UI/Diy/HouseDesignsView");
		
		//热点组件
		public static readonly UIType SceneVideoGuidanceView = new UIType("UI/Scene3D/SceneVideoGuidanceView");
        /// <summary>
        /// HotSpotSSHDetailsView and HotSpotProductDetailsView share the UI/Scene3D folder with the
        /// 3D screens declared earlier; only their last segments tell them apart.
        /// </summary>
        public static readonly UIType HotSpotSSHDetailsView = new UIType("UI/Scene3D/HotSpotSSHDetailsView");
        public static readonly UIType HotSpotProductDetailsView = new UIType("UI/Scene3D/HotSpotProductDetailsView");
        
        //文章模块

        //文章编辑页面
        public static readonly UIType EidtArticleView = new UIType("UI/BeautyArticle/EditArticleView");
        //分享预览页面
        public static readonly UIType ArticleEditPreviewView = new UIType("UI/BeautyArticle/ArticleEditPreviewView");
        //分享卡片页面
        public static readonly UIType ArticleCardView = new UIType("UI/BeautyArticle/ArticleCardView");
        //文章预览页面
        public static readonly UIType ArticlePreviewView = new UIType("UI/BeautyArticle/ArticlePreviewView");
        //文章分享按钮
        public static readonly UIType ShareArticleView = new UIType("UI/BeautyArticle/ShareArticleView");

        //文章列表
        public static readonly UIType ArticleListView = new UIType("UI/BeautyArticle/ArticleListView");
        //我的文章列表
        public static readonly UIType MyYiDianView = new UIType("UI/BeautyArticle/MyYiDianView");

        //文章引导页面
        public static readonly UIType ArticleGuidanceView = new UIType("UI/BeautyArticle/ArticleGuidanceView");
        //浏览文章
        public static readonly UIType BrowseArticleView = new UIType("UI/BeautyArticle/BrowseArticleView");

        //投稿弹框
        public static readonly UIType ArticleUploadView = new UIType("UI/BeautyArticle/ArticleUploadView");

		//快速渲染
		public static readonly UIType FastRenderHomeView = new UIType("UI/Scene3D/FastRenderHomeView");
		/// <summary>
		/// FastRenderHomeView and FastRenderGuideView also live in UI/Scene3D, so that folder holds
		/// screens declared in several separate blocks of this class.
		/// </summary>
		public static readonly UIType FastRenderGuideView = new UIType("UI/Scene3D/FastRenderGuideView");

		/// <summary>
		/// With only one slash, "UI/ZhiFuView" gives LastIndexOf 2 and Substring(3), so Name is
		/// "ZhiFuView". A path with no slash would give -1 and Substring(0), making Name the whole
		/// path.
		/// </summary>
		public static readonly UIType ZhiFuView = new UIType("UI/ZhiFuView");

		//广告页
		public static readonly UIType AdvertisementPageVerticalView = new UIType("UI/Tools/AdvertisementPageVerticalView");
		/// <summary>
		/// The vertical and standard advertisement screens both sit in UI/Tools and differ only in
		/// their last segment.
		/// </summary>
		public static readonly UIType AdvertisementPageView = new UIType("UI/Tools/AdvertisementPageView");

		/// <summary>
		/// Path and Name are stored verbatim, so the folder's "3D" and the segment's "3d" casing
		/// are kept exactly as written, and comparing them with == is case-sensitive.
		/// </summary>
		public static readonly UIType Scene3dVerticalHomeView = new UIType("UI/Scene3DVertical/Scene3dVerticalHomeView");

		//引导页
		public static readonly UIType SceneGuideView = new UIType("UI/Guide/SceneGuideView");

        /// <summary>
        /// Stores the path unchanged and derives Name once; both stay fixed afterwards because
        /// their setters are private and only this constructor assigns them. A null path throws
        /// NullReferenceException at the LastIndexOf call.
        /// </summary>
        public UIType(string path)
		{
			Path = path;
			// LastIndexOf finds the final '/', and adding 1 skips past it: for
			// "UI/Tools/ShortCutToolView" the index is 8, so Substring(9) gives
			// "ShortCutToolView".
			Name = path.Substring(path.LastIndexOf('/') + 1);
		}

		/// <summary>
		/// Holds the full slash-separated string as passed in, such as "UI/Scene3D/CuttingView".
		/// ViewManager in this document never reads Path; it passes the whole UIType, as a BaseUI's
		/// ViewType, to UIManager.
		/// </summary>
		public string Path { get; private set; }
		/// <summary>
		/// Holds only the last segment, so two paths in different folders ending in the same
		/// segment would share a Name while keeping different Paths and separate identities.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Puts both values into one string, Path first; the class holds no other state, so nothing
		/// else can appear here.
		/// </summary>
		public override string ToString()
		{
			return string.Format("path : {0} name : {1}", Path, Name);
		}
	}
}
