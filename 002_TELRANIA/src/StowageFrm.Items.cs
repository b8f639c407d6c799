/*
 * Fills the form's grid with one row per waybill linked to the stowage record whose item code
 * equals the form's code value. It queries the stowage items joined to their waybills, has SQL
 * Server turn flags, ids and item totals into display text, clears the grid, and copies the chosen
 * columns into grid cells by name. The grid cell names must match the query's column aliases.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace TELRANIA {
    public partial class StowageFrm : Form {
        private void BandItem() {
            string columnSql = "select * from p_column where co_sort='stowageitem' order by co_xh asc";
            con.getDT(columnSql);
            DataTable columnTable = con.getDT(columnSql);
            // The code value is put straight into the SQL text, so null becomes an empty string
            // and each single quote is doubled (O'Neil becomes O''Neil) to keep it inside the
            // literal. Each CASE maps flag value 2 to the "delivered to door" or "yes" label and
            // any other value, NULL included, to "customer pickup" or "no". Billing sort 1 to 4
            // become prepaid, pay on pickup, pay on receipt and monthly, and anything else becomes
            // "other".
            string itemSql = "select a.*,b.*,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_zzwb When 2 Then '是'  Else '否' End )AS zzws_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_stowageitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where 1=1 and a.item_code='" + (code ?? string.Empty).Replace("'", "''") + "'  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code,a.item_tonetwork,a.item_arstate,a.item_artime,a.item_aroper,a.item_arremark order by a.item_id asc";
            DataTable itemTable = this.con.getDT(itemSql);
            // The row count is read once before the loop, so exactly the rows present at the start
            // are removed, each taken from index 0 as the rest shift up.
            for (int rowCount = this.dv_grid.Rows.Count, removed = 0; removed < rowCount; removed++) {
                this.dv_grid.Rows.RemoveAt(0);
            }
            // When the stowage record has no items, the grid stays empty after the clearing loop.
            if (itemTable.Rows.Count > 0) {
                for (int row = 0; row < itemTable.Rows.Count; row++) {
                    // The new row's index is taken to equal the loop index, which holds because
                    // the grid was emptied just before.
                    dv_grid.Rows.Add();
                    // Each cell is looked up by name on both sides. A name missing from either the
                    // grid columns or the query result throws ArgumentException and stops the fill
                    // partway.
                    dv_grid.Rows[row].Cells["chitty_id"].Value = itemTable.Rows[row]["chitty_id"];
                    dv_grid.Rows[row].Cells["chitty_code"].Value = itemTable.Rows[row]["chitty_code"];
                    dv_grid.Rows[row].Cells["chitty_time"].Value = itemTable.Rows[row]["chitty_time"];
                    // Name columns hold the lookup results from the query, not ids, so an id with
                    // no matching record shows as an empty (DBNull) cell.
                    dv_grid.Rows[row].Cells["fromnetwork_name"].Value = itemTable.Rows[row]["fromnetwork_name"];
                    dv_grid.Rows[row].Cells["toarea_name"].Value = itemTable.Rows[row]["toarea_name"];
                    dv_grid.Rows[row].Cells["tonetwork_name"].Value = itemTable.Rows[row]["tonetwork_name"];
                    dv_grid.Rows[row].Cells["corp_name"].Value = itemTable.Rows[row]["corp_name"];
                    dv_grid.Rows[row].Cells["chitty_mobile"].Value = itemTable.Rows[row]["chitty_mobile"];
                    dv_grid.Rows[row].Cells["fromarea_name"].Value = itemTable.Rows[row]["fromarea_name"];
                    dv_grid.Rows[row].Cells["corp_name2"].Value = itemTable.Rows[row]["corp_name2"];
                    dv_grid.Rows[row].Cells["chitty_mobile2"].Value = itemTable.Rows[row]["chitty_mobile2"];
                    dv_grid.Rows[row].Cells["chitty_add2"].Value = itemTable.Rows[row]["chitty_add2"];
                    // The product totals here are the text values built in the query, so a zero
                    // total shows as an empty cell rather than 0.
                    dv_grid.Rows[row].Cells["pro_name"].Value = itemTable.Rows[row]["pro_name"];
                    dv_grid.Rows[row].Cells["pro_amount"].Value = itemTable.Rows[row]["pro_amount"];
                    dv_grid.Rows[row].Cells["pro_weight"].Value = itemTable.Rows[row]["pro_weight"];
                    dv_grid.Rows[row].Cells["pro_buck"].Value = itemTable.Rows[row]["pro_buck"];
                    // The flag columns get the yes/no or delivery labels made by the CASE
                    // expressions, not the stored numbers.
                    dv_grid.Rows[row].Cells["dhzz_name"].Value = itemTable.Rows[row]["dhzz_name"];
                    dv_grid.Rows[row].Cells["zzps_name"].Value = itemTable.Rows[row]["zzps_name"];
                    dv_grid.Rows[row].Cells["qhd_name"].Value = itemTable.Rows[row]["qhd_name"];
                    dv_grid.Rows[row].Cells["kp_name"].Value = itemTable.Rows[row]["kp_name"];
                    dv_grid.Rows[row].Cells["jj_name"].Value = itemTable.Rows[row]["jj_name"];
                    // Money columns are copied as stored on the waybill, with no formatting or
                    // totalling on the client.
                    dv_grid.Rows[row].Cells["chitty_tranmoney"].Value = itemTable.Rows[row]["chitty_tranmoney"];
                    dv_grid.Rows[row].Cells["chitty_qhmoney"].Value = itemTable.Rows[row]["chitty_qhmoney"];
                    dv_grid.Rows[row].Cells["chitty_delivermoney"].Value = itemTable.Rows[row]["chitty_delivermoney"];
                    dv_grid.Rows[row].Cells["chitty_zxmoney"].Value = itemTable.Rows[row]["chitty_zxmoney"];
                    dv_grid.Rows[row].Cells["chitty_bzmoney"].Value = itemTable.Rows[row]["chitty_bzmoney"];
                    dv_grid.Rows[row].Cells["chitty_insure"].Value = itemTable.Rows[row]["chitty_insure"];
                    dv_grid.Rows[row].Cells["chitty_insuremoney"].Value = itemTable.Rows[row]["chitty_insuremoney"];
                    dv_grid.Rows[row].Cells["chitty_dsmoney"].Value = itemTable.Rows[row]["chitty_dsmoney"];
                    dv_grid.Rows[row].Cells["chitty_dssxfmoney"].Value = itemTable.Rows[row]["chitty_dssxfmoney"];
                    dv_grid.Rows[row].Cells["chitty_othermoney"].Value = itemTable.Rows[row]["chitty_othermoney"];
                    dv_grid.Rows[row].Cells["chitty_money"].Value = itemTable.Rows[row]["chitty_money"];
                    // The billing method shows as the label from the query, and values outside 1
                    // to 4 read as "other".
                    dv_grid.Rows[row].Cells["billsort_name"].Value = itemTable.Rows[row]["billsort_name"];
                    dv_grid.Rows[row].Cells["chitty_repaymoney"].Value = itemTable.Rows[row]["chitty_repaymoney"];
                    dv_grid.Rows[row].Cells["chitty_pickmoney"].Value = itemTable.Rows[row]["chitty_pickmoney"];
                    dv_grid.Rows[row].Cells["chitty_receiptmoney"].Value = itemTable.Rows[row]["chitty_receiptmoney"];
                    dv_grid.Rows[row].Cells["chitty_monthmoney"].Value = itemTable.Rows[row]["chitty_monthmoney"];
                    dv_grid.Rows[row].Cells["man_name"].Value = itemTable.Rows[row]["man_name"];
                    dv_grid.Rows[row].Cells["chitty_opername"].Value = itemTable.Rows[row]["chitty_opername"];
                    dv_grid.Rows[row].Cells["chitty_remark"].Value = itemTable.Rows[row]["chitty_remark"];
                    // Unlike tonetwork_name above, this copies the raw destination network id into
                    // its own cell.
                    dv_grid.Rows[row].Cells["chitty_tonetwork"].Value = itemTable.Rows[row]["chitty_tonetwork"];
                }
            }
        }
    }
}
