/*
 * Holds the catalogue tables in one lazily created singleton. The constructor fills it with an
 * empty DatabaseData, so Data is not null from the start. Fill takes the server's tables, turns
 * each null list into an empty one and only then publishes the object as Data. EnterpriseModel and
 * HomeModel call Find and FindAll straight on these lists and rely on none being null. Reset drops
 * the instance, and the next access builds an empty one.
 */
using System.Collections.Generic;
using lantalix.strange.common;

namespace lantalix.strange.model
{
    /// <summary>
    /// The catalogue loaded from the server at start; every table is a list, empty when the server
    /// sent none.
    /// </summary>
    public partial class BaseDataModel
    {
        private static BaseDataModel _instance;

        public static BaseDataModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BaseDataModel();
                }
                return _instance;
            }
        }

        /// <summary>
        /// In this part of the class only Fill assigns it, and only after every table has been
        /// normalized.
        /// </summary>
        public DatabaseData Data { get; private set; }

        public string LastUpdateTime
        {
            // A missing update time reads as an empty string instead of null.
            get { return Data.lastUpdateTime ?? ""; }
        }

        public BaseDataModel()
        {
            // Running an empty DatabaseData through Fill means every table is an empty list before
            // any server data arrives.
            Fill(new DatabaseData());
        }

        /// <summary>
        /// Takes the tables of a full update; a table the server left out becomes an empty list.
        /// </summary>
        public void Fill(DatabaseData data)
        {
            // The given object is changed in place and then kept as Data, not copied. A null
            // argument throws here, before Data changes. A table added to DatabaseData needs its
            // own line here, or it can stay null.
            data.Dict = OrEmpty(data.Dict);
            data.Dicttype = OrEmpty(data.Dicttype);
            data.sort_property = OrEmpty(data.sort_property);
            data.third_pave = OrEmpty(data.third_pave);
            data.third_pave_style = OrEmpty(data.third_pave_style);
            data.third_pave_lump_product = OrEmpty(data.third_pave_lump_product);
            data.third_pave_case = OrEmpty(data.third_pave_case);
            data.third_waveguide_line = OrEmpty(data.third_waveguide_line);
            data.third_waveguide_lump_product = OrEmpty(data.third_waveguide_lump_product);
            data.schemepaves = OrEmpty(data.schemepaves);
            data.product = OrEmpty(data.product);
            data.third_default_customized_category = OrEmpty(data.third_default_customized_category);
            data.third_landscape_categroy = OrEmpty(data.third_landscape_categroy);
            data.scene_quick_picture = OrEmpty(data.scene_quick_picture);
            data.third_scene = OrEmpty(data.third_scene);
            data.third_scene_function = OrEmpty(data.third_scene_function);
            data.third_scene_style = OrEmpty(data.third_scene_style);
            data.third_scene_base_picture = OrEmpty(data.third_scene_base_picture);
            data.scene_export_video = OrEmpty(data.scene_export_video);
            data.schempavesproduct = OrEmpty(data.schempavesproduct);
            data.schemepavesoverlay = OrEmpty(data.schemepavesoverlay);
            data.background_wall = OrEmpty(data.background_wall);
            data.third_ar_template = OrEmpty(data.third_ar_template);
            data.third_ar_space_type = OrEmpty(data.third_ar_space_type);
            data.third_ar_style_type = OrEmpty(data.third_ar_style_type);
            data.enter_prod_enter_info = OrEmpty(data.enter_prod_enter_info);
            data.enter_prod_enter_prod_diy_category = OrEmpty(data.enter_prod_enter_prod_diy_category);
            data.enter_prod_enter_pro_photo = OrEmpty(data.enter_prod_enter_pro_photo);
            data.third_product = OrEmpty(data.third_product);
            data.third_product_case = OrEmpty(data.third_product_case);
            data.third_product_category = OrEmpty(data.third_product_category);
            data.third_product_color = OrEmpty(data.third_product_color);
            data.product_backcolor = OrEmpty(data.product_backcolor);
            data.product_warehouse = OrEmpty(data.product_warehouse);
            data.third_product_material = OrEmpty(data.third_product_material);
            data.third_product_supplier = OrEmpty(data.third_product_supplier);
            data.third_product_supplier_area = OrEmpty(data.third_product_supplier_area);
            data.third_product_supplier_rel = OrEmpty(data.third_product_supplier_rel);
            data.third_product_similar = OrEmpty(data.third_product_similar);
            data.third_product_apply_scene = OrEmpty(data.third_product_apply_scene);
            data.third_product_design_photo = OrEmpty(data.third_product_design_photo);
            data.third_product_quality_photo = OrEmpty(data.third_product_quality_photo);
            data.third_product_base_info = OrEmpty(data.third_product_base_info);
            data.third_common_file = OrEmpty(data.third_common_file);
            // Assigned last, so Data never refers to an object that is only partly normalized.
            Data = data;
        }

        /// <summary>
        /// Gives back the same list when there is one, so existing tables keep their identity, and
        /// a new empty list for null.
        /// </summary>
        private static List<T> OrEmpty<T>(List<T> list)
        {
            return list ?? new List<T>();
        }

        /// <summary>
        /// The next Instance call rebuilds the empty catalogue; code still holding the old instance
        /// keeps the old tables.
        /// </summary>
        public static void Reset()
        {
            _instance = null;
        }
    }
}
