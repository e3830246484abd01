/*
 * Bundles dozens of typed record lists from com.fenmelix.dm into one object, alongside a
 * last-update time string and an update state number. It holds no logic: every member is an
 * auto-property with a public getter and setter, and there is no constructor or initializer, so
 * each list stays null until something assigns it; readers must null-check before iterating.
 */
using System.Collections.Generic;
using com.fenmelix.dm;

namespace lantalix.strange.common
{
    public class DatabaseData
    {
        /// <summary>
        /// Dict and Dicttype are PascalCase while most siblings are lower snake_case; anything that
        /// maps these properties by name depends on the exact spelling.
        /// </summary>
        public List<TDict> Dict { get; set; }
        public List<TDictType> Dicttype { get; set; }
        public List<TSortProperty> sort_property { get; set; }
        public List<TPave> third_pave { get; set; }
        public List<TPaveStyle> third_pave_style { get; set; }
        public List<TPaveProduct> third_pave_lump_product { get; set; }
        public List<TPaveCase> third_pave_case { get; set; }
        public List<TWaveGuide> third_waveguide_line { get; set; }
        public List<TWaveProduct> third_waveguide_lump_product { get; set; }
        public List<TSchemepaves> schemepaves { get; set; }
        /// <summary>
        /// Same element type as third_product, but a separate list; nothing here links, merges or
        /// deduplicates the two.
        /// </summary>
        public List<TProduct> product { get; set; }
        public List<TCustomizeCategory> third_default_customized_category { get; set; }
        public List<TLandscapeCategory> third_landscape_categroy { get; set; }
        public List<TFastRenderScene> scene_quick_picture { get; set; }
        public List<TScene> third_scene { get; set; }
        public List<TSceneFunction> third_scene_function { get; set; }
        public List<TSceneStyle> third_scene_style { get; set; }
        public List<TSceneBasePicture> third_scene_base_picture { get; set; }
        public List<TSceneVideo> scene_export_video { get; set; }
        /// <summary>
        /// The element type has the same lowercase name as the property, unlike the T-prefixed
        /// types elsewhere.
        /// </summary>
        public List<schempavesproduct> schempavesproduct { get; set; }
        public List<TSchemepavesoverlay> schemepavesoverlay { get; set; }
        public List<TBackgroundWall> background_wall { get; set; }
        public List<TArTemplate> third_ar_template { get; set; }
        public List<TArFunction> third_ar_space_type { get; set; }
        public List<TArStyle> third_ar_style_type { get; set; }
        public List<TEnterprise> enter_prod_enter_info { get; set; }
        public List<TEnterpriseCustCategory> enter_prod_enter_prod_diy_category { get; set; }
        public List<TEnterprisePhoto> enter_prod_enter_pro_photo { get; set; }
        public List<TProduct> third_product { get; set; }
        public List<TProductCase> third_product_case { get; set; }
        public List<TProductCategory> third_product_category { get; set; }
        public List<TProductColor> third_product_color { get; set; }
        public List<TProductBackcolor> product_backcolor { get; set; }
        public List<TProductWarehouse> product_warehouse { get; set; }
        public List<TProductMaterial> third_product_material { get; set; }
        public List<TProductSupplier> third_product_supplier { get; set; }
        public List<TProductSupplierArea> third_product_supplier_area { get; set; }
        public List<TProductSupplierRelate> third_product_supplier_rel { get; set; }
        public List<TProductSimilar> third_product_similar { get; set; }
        public List<TProductScene> third_product_apply_scene { get; set; }
        public List<TProductDesign> third_product_design_photo { get; set; }
        public List<TProductQuality> third_product_quality_photo { get; set; }
        public List<TProductBaseInfo> third_product_base_info { get; set; }
        public List<TCommonFile> third_common_file { get; set; }

        /// <summary>
        /// Kept as a raw string; no parsing, validation or time-zone handling happens in this
        /// class.
        /// </summary>
        public string lastUpdateTime { get; set; }
        /// <summary>
        /// Plain int with no range check or enum; its meaning rests on the code that sets and reads
        /// it.
        /// </summary>
        public int updateState { get; set; }
    }
}
