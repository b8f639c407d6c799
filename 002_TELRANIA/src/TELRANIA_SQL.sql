-- TELRANIA_SQL: database script of the TELRANIA logistics program (catalog TELRANIA_SQL).
-- Creates every table, view, scalar function and procedure the program's SQL names, then the
-- rows a fresh install needs: the admin logon (password admin) with its staff row and head-office
-- network, the system settings, the company row (no licence data), the column setups of the list
-- screens, the SMS templates and a few regions and lookups.
-- Times are kept as text 'yyyy-MM-dd HH:mm', as the program writes and compares them.
-- Batches are separated by GO lines.

-- Regions
create table p_province (
	provinceid int identity(1,1) primary key,
	provincename varchar(50)
)
create table p_city (
	cityid int identity(1,1) primary key,
	cityname varchar(50),
	fatherID int
)
create table p_area (
	areaid int identity(1,1) primary key,
	areaname varchar(50),
	fatherID int,
	areastate int default 1
)
GO

-- Company, settings, operators
create table p_company (
	c_id int identity(1,1) primary key,
	c_name varchar(100),
	c_regcode varchar(100),
	c_tel varchar(50),
	c_fax varchar(50),
	c_mail varchar(100),
	c_bank varchar(100),
	c_bankcode varchar(100),
	c_taxcode varchar(100),
	c_add varchar(200),
	c_remark varchar(500),
	c_logo varchar(200),
	c_operman varchar(50),
	c_endtime varchar(200),
	c_yfs varchar(200),
	c_ip varchar(100),
	c_database varchar(100),
	c_user varchar(100),
	c_ktcode varchar(100)
)
create table p_sysset (
	sys_id int primary key,
	sys_fb varchar(2),
	sys_sm varchar(2),
	sys_bqfs varchar(2),
	sys_unit varchar(20),
	sys_pricesort varchar(2),
	sys_smsuid varchar(50),
	sys_smspwd varchar(50),
	sys_stowagesms varchar(2),
	sys_arsms varchar(2),
	sys_picksms varchar(2),
	sys_signsms varchar(2),
	sys_zzyssignsms varchar(2),
	sys_sxf varchar(20),
	sys_chittyqz varchar(20),
	sys_stowageqz varchar(20),
	sys_deliverqz varchar(20),
	sys_zzysqz varchar(20),
	sys_codeyear varchar(2),
	sys_codemonth varchar(2),
	sys_codeday varchar(2),
	sys_codeljfh varchar(20),
	sys_codelsws varchar(2)
)
create table p_network (
	network_id int identity(1,1) primary key,
	network_name varchar(50),
	network_tel varchar(50),
	network_fax varchar(50),
	network_linkman varchar(50),
	network_mobile varchar(50),
	network_province int,
	network_city int,
	network_area int,
	network_add varchar(200),
	network_remark varchar(500),
	network_fb int default 1,
	network_wx int default 1,
	network_mark varchar(200)
)
create table p_staff (
	staff_id int identity(1,1) primary key,
	staff_code varchar(50),
	staff_name varchar(50),
	staff_network int,
	staff_sex varchar(10),
	staff_birth varchar(20),
	staff_tel varchar(50),
	staff_mobile varchar(50),
	staff_add varchar(200),
	staff_remark varchar(500),
	staff_state int default 2,
	supper int default 0
)
create table p_logon (
	id int identity(1,1) primary key,
	staff_id int,
	logonname varchar(50),
	logonpwd varchar(50),
	logon_allnetwork varchar(2),
	s_corpview varchar(2) default '0',
	s_corpadd varchar(2) default '0',
	s_corpupdate varchar(2) default '0',
	s_corpdel varchar(2) default '0',
	s_corpexportprint varchar(2) default '0',
	s_chittyview varchar(2) default '0',
	s_chittyadd varchar(2) default '0',
	s_chittyupdate varchar(2) default '0',
	s_chittydel varchar(2) default '0',
	s_chittyexportprint varchar(2) default '0',
	s_stowageview varchar(2) default '0',
	s_stowageadd varchar(2) default '0',
	s_stowageupdate varchar(2) default '0',
	s_stowagedel varchar(2) default '0',
	s_stowageexportprint varchar(2) default '0',
	s_ar varchar(2) default '0',
	s_arawoke varchar(2) default '0',
	s_deliverview varchar(2) default '0',
	s_deliveradd varchar(2) default '0',
	s_deliverupdate varchar(2) default '0',
	s_deliverdel varchar(2) default '0',
	s_deliverexportprint varchar(2) default '0',
	s_sign varchar(2) default '0',
	s_signupdate varchar(2) default '0',
	s_zzysview varchar(2) default '0',
	s_zzysadd varchar(2) default '0',
	s_zzysupdate varchar(2) default '0',
	s_zzysdel varchar(2) default '0',
	s_zzysexportprint varchar(2) default '0',
	s_zzyssign varchar(2) default '0',
	s_receiptsj varchar(2) default '0',
	s_receiptreturn varchar(2) default '0',
	s_receiptys varchar(2) default '0',
	s_receiptfc varchar(2) default '0',
	s_otview varchar(2) default '0',
	s_otadd varchar(2) default '0',
	s_otupdate varchar(2) default '0',
	s_otdel varchar(2) default '0',
	s_viewyc varchar(2) default '0',
	s_addyc varchar(2) default '0',
	s_updateyc varchar(2) default '0',
	s_delyc varchar(2) default '0',
	s_printyc varchar(2) default '0',
	s_corpbill varchar(2) default '0',
	s_driverbill varchar(2) default '0',
	s_zzysbill varchar(2) default '0',
	s_networkbill varchar(2) default '0',
	s_income varchar(2) default '0',
	s_car varchar(2) default '0',
	s_driver varchar(2) default '0',
	s_oil varchar(2) default '0',
	s_repair varchar(2) default '0',
	s_stock varchar(2) default '0',
	s_bizrpt varchar(2) default '0',
	s_billrpt varchar(2) default '0',
	s_base varchar(2) default '0',
	s_staff varchar(2) default '0',
	s_com varchar(2) default '0',
	s_sys varchar(2) default '0',
	s_oper varchar(2) default '0',
	s_log varchar(2) default '0',
	s_sms varchar(2) default '0',
	s_smsmb varchar(2) default '0',
	s_databegin varchar(2) default '0',
	s_backup varchar(2) default '0',
	s_restore varchar(2) default '0',
	s_zdset varchar(2) default '0',
	s_chittyedit varchar(2) default '0',
	s_mb varchar(2) default '0',
	s_viewcorp1 varchar(2) default '0',
	s_viewcorp2 varchar(2) default '0',
	s_zcorp varchar(2) default '0',
	s_chittyin varchar(2) default '0',
	s_zchitty varchar(2) default '0',
	s_webpage varchar(2) default '0',
	s_ychitty varchar(2) default '0'
)
create table p_log (
	l_id int identity(1,1) primary key,
	l_loginname varchar(50),
	l_logintime varchar(20),
	l_loginrole varchar(50),
	l_loginmach varchar(100),
	l_logincpu varchar(100)
)
create table p_Column (
	co_id int identity(1,1) primary key,
	co_sort varchar(50),
	co_name varchar(50),
	co_weight varchar(10),
	co_yes varchar(2) default '1',
	co_xh int
)
create table p_smsmb (
	smsmb_id int primary key,
	smsmb_content varchar(500)
)
create table p_sms (
	sms_id int identity(1,1) primary key,
	sms_time varchar(20),
	sms_mobile varchar(50),
	sms_state varchar(50),
	sms_content varchar(1000),
	sms_network int,
	sms_sort varchar(50)
)
GO

-- Lookups
create table p_bank (
	bank_id int identity(1,1) primary key,
	bank_name varchar(100)
)
create table p_pack (
	pack_id int identity(1,1) primary key,
	pack_name varchar(50)
)
create table p_prosort (
	prosort_id int identity(1,1) primary key,
	prosort_name varchar(50)
)
create table p_credit (
	credit_id int identity(1,1) primary key,
	credit_name varchar(50)
)
create table p_carsx (
	carsx_id int identity(1,1) primary key,
	carsx_name varchar(50)
)
create table p_carsort (
	carsort_id int identity(1,1) primary key,
	carsort_name varchar(50)
)
create table p_oilsort (
	oilsort_id int identity(1,1) primary key,
	oilsort_name varchar(50)
)
create table p_oilstation (
	oilstation_id int identity(1,1) primary key,
	oilstation_name varchar(100)
)
create table p_repairstation (
	repairstation_id int identity(1,1) primary key,
	repairstation_name varchar(100)
)
create table p_pro (
	pro_id int identity(1,1) primary key,
	pro_code varchar(50),
	pro_name varchar(100)
)
GO

-- Customers, carriers, vehicles, drivers
create table p_corp (
	corp_id int identity(1,1) primary key,
	corp_code varchar(50),
	corp_name varchar(100),
	corp_zjm varchar(50),
	corp_sort int,
	corp_tel varchar(50),
	corp_fax varchar(50),
	corp_mobile varchar(50),
	corp_mail varchar(100),
	corp_im varchar(50),
	corp_ysmoney decimal(18,2),
	corp_province int,
	corp_city int,
	corp_area int,
	corp_add varchar(200),
	corp_remark varchar(500),
	corp_network int,
	corp_credit int
)
create table p_zcorp (
	zcorp_id int identity(1,1) primary key,
	zcorp_name varchar(100),
	zcorp_zjm varchar(50),
	zcorp_linkman varchar(50),
	zcorp_tel varchar(50),
	zcorp_fax varchar(50),
	zcorp_mobile varchar(50),
	zcorp_mail varchar(100),
	zcorp_im varchar(50),
	zcorp_yfmoney decimal(18,2),
	zcorp_add varchar(200),
	zcorp_remark varchar(500)
)
create table p_car (
	car_id int identity(1,1) primary key,
	car_code varchar(50),
	car_sx int,
	car_sort int,
	car_brand varchar(50),
	car_zz varchar(50),
	car_cd varchar(20),
	car_kd varchar(20),
	car_gd varchar(20),
	car_buck varchar(50),
	car_sptime varchar(20),
	car_yeartime varchar(20),
	car_driver int,
	car_mobile varchar(50),
	car_remark varchar(500),
	car_state int default 2
)
create table p_driver (
	driver_id int identity(1,1) primary key,
	driver_code varchar(50),
	driver_name varchar(50),
	driver_zjm varchar(50),
	driver_sex varchar(10),
	driver_cardid varchar(50),
	driver_sort varchar(50),
	driver_age varchar(20),
	driver_mobile varchar(50),
	driver_add varchar(200),
	driver_remark varchar(500),
	driver_billsort int,
	driver_state int default 2
)
GO

-- Waybills
create table p_chitty (
	chitty_id int identity(1,1) primary key,
	chitty_code varchar(50),
	chitty_time varchar(20),
	chitty_fromnetwork int,
	chitty_province int,
	chitty_city int,
	chitty_area int,
	chitty_tonetwork int,
	chitty_corp int,
	chitty_mobile varchar(50),
	chitty_add varchar(200),
	chitty_corp2 int,
	chitty_mobile2 varchar(50),
	chitty_add2 varchar(200),
	chitty_remark varchar(500),
	chitty_dhzz int,
	chitty_zzps int,
	chitty_zzwb int,
	chitty_kp int,
	chitty_qhd int,
	chitty_tranmoney decimal(18,2),
	chitty_qhmoney decimal(18,2),
	chitty_delivermoney decimal(18,2),
	chitty_insure decimal(18,2),
	chitty_insuremoney decimal(18,2),
	chitty_zxmoney decimal(18,2),
	chitty_bzmoney decimal(18,2),
	chitty_othermoney decimal(18,2),
	chitty_money decimal(18,2),
	chitty_billsort int,
	chitty_repaymoney decimal(18,2),
	chitty_pickmoney decimal(18,2),
	chitty_receiptmoney decimal(18,2),
	chitty_monthmoney decimal(18,2),
	chitty_dsmoney decimal(18,2),
	chitty_dssxfmoney decimal(18,2),
	chitty_man int,
	chitty_opername varchar(50),
	chitty_state int default 1,
	chitty_currentnetwork int,
	chitty_currentstate int,
	chitty_bgfmoney decimal(18,2) default 0,
	chitty_beginnetwork int,
	chitty_zzyscode varchar(50),
	chitty_zzysstate int default 1,
	chitty_signstate int default 1,
	chitty_signtime varchar(20),
	chitty_jj int,
	chitty_signman varchar(50),
	chitty_signds varchar(10),
	chitty_signcard varchar(50),
	chitty_signbillsort int,
	chitty_signbank int,
	chitty_signremark varchar(500),
	chitty_signoper varchar(50),
	chitty_receiptstate int default 1,
	chitty_receipttime varchar(20),
	chitty_receiptman varchar(50),
	chitty_path varchar(200),
	chitty_receiptreturnsort int,
	chitty_receiptreturndcom varchar(100),
	chitty_receiptreturndcode varchar(50),
	chitty_receiptreturntime varchar(20),
	chitty_receiptreturnman varchar(50),
	chitty_receiptreturnmoney decimal(18,2) default 0,
	chitty_deliverstate int default 1,
	chitty_receiptreturnnetwork int,
	chitty_receiptysman varchar(50),
	chitty_receiptystime varchar(20),
	chitty_receiptfcman varchar(50),
	chitty_receiptfctime varchar(20),
	chitty_province2 int,
	chitty_city2 int,
	chitty_area2 int
)
create table p_chittyitem (
	item_id int identity(1,1) primary key,
	item_chitty varchar(50),
	item_name varchar(100),
	item_pack varchar(50),
	item_amount decimal(18,2),
	item_weight decimal(18,2),
	item_buck decimal(18,2),
	item_money decimal(18,2),
	item_insure decimal(18,2),
	item_insuremoney decimal(18,2),
	item_remark varchar(500)
)
create table p_ordertrance (
	ot_id int identity(1,1) primary key,
	ot_chitty varchar(50),
	ot_code varchar(50),
	ot_sort varchar(50),
	ot_time varchar(30),
	ot_content varchar(500),
	ot_network int,
	ot_oper varchar(50),
	chitty_id int,
	ot_date varchar(30),
	ot_remark varchar(500)
)
create table p_shippost (
	sp_id int identity(1,1) primary key,
	sp_code varchar(50),
	sp_status varchar(50),
	sp_time varchar(30),
	sp_remark varchar(500),
	sp_empcode varchar(50),
	sp_longitude varchar(50),
	sp_lat varchar(50)
)
create table p_yc (
	yc_id int identity(1,1) primary key,
	yc_chitty varchar(50),
	yc_title varchar(100),
	yc_time varchar(20),
	yc_yfmoney decimal(18,2),
	yc_yfdx int,
	yc_corp int,
	yc_corp2 int,
	yc_yfnetwork int,
	yc_ysmoney decimal(18,2),
	yc_ysdx int,
	yc_zcorp int,
	yc_driver int,
	yc_ysnetwork int,
	yc_remark varchar(500),
	yc_oper varchar(50)
)
GO

-- Dispatch (stowage), delivery runs, outsourced transit
create table p_stowage (
	s_id int identity(1,1) primary key,
	s_code varchar(50),
	s_sort int,
	s_time varchar(20),
	s_fromnetwork int,
	s_tonetwork int,
	s_towaynetwork varchar(200),
	s_towaynetworkname varchar(500),
	s_carcode varchar(50),
	s_driver int,
	s_mobile varchar(50),
	s_money decimal(18,2),
	s_xfmoney decimal(18,2),
	s_dfmoney decimal(18,2),
	s_hfmoney decimal(18,2),
	s_monthmoney decimal(18,2),
	s_zxname varchar(50),
	s_zxmoney decimal(18,2),
	s_zxxfmoney decimal(18,2),
	s_zxdfmoney decimal(18,2),
	s_zxhfmoney decimal(18,2),
	s_zxmonthmoney decimal(18,2),
	s_wxnetwork int,
	s_wxmoney decimal(18,2),
	s_wxxfmoney decimal(18,2),
	s_wxdfmoney decimal(18,2),
	s_wxhfmoney decimal(18,2),
	s_wxmonthmoney decimal(18,2),
	s_othermoney decimal(18,2),
	s_otherxfmoney decimal(18,2),
	s_otherdfmoney decimal(18,2),
	s_otherhfmoney decimal(18,2),
	s_othermonthmoney decimal(18,2),
	s_remark varchar(500),
	s_oper varchar(50)
)
create table p_stowageitem (
	item_id int identity(1,1) primary key,
	item_chitty varchar(50),
	item_code varchar(50),
	item_tonetwork int,
	item_arstate int default 1,
	item_artime varchar(20),
	item_aroper varchar(50),
	item_arremark varchar(500)
)
create table p_deliver (
	d_id int identity(1,1) primary key,
	d_code varchar(50),
	d_time varchar(20),
	d_carcode varchar(50),
	d_driver int,
	d_mobile varchar(50),
	d_money decimal(18,2),
	d_xfmoney decimal(18,2),
	d_hfmoney decimal(18,2),
	d_monthmoney decimal(18,2),
	d_zxname varchar(50),
	d_zxmoney decimal(18,2),
	d_zxxfmoney decimal(18,2),
	d_zxhfmoney decimal(18,2),
	d_zxmonthmoney decimal(18,2),
	d_othermoney decimal(18,2),
	d_otherxfmoney decimal(18,2),
	d_otherhfmoney decimal(18,2),
	d_othermonthmoney decimal(18,2),
	d_network int,
	d_remark varchar(500),
	d_oper varchar(50)
)
create table p_deliveritem (
	item_id int identity(1,1) primary key,
	item_chitty varchar(50),
	item_code varchar(50)
)
create table p_zzys (
	z_id int identity(1,1) primary key,
	z_code varchar(50),
	z_time varchar(20),
	z_zcorp int,
	z_ztel varchar(50),
	z_zadd varchar(200),
	z_money decimal(18,2),
	z_xfmoney decimal(18,2),
	z_hfmoney decimal(18,2),
	z_monthmoney decimal(18,2),
	z_zxname varchar(50),
	z_zxmoney decimal(18,2),
	z_zxxfmoney decimal(18,2),
	z_zxhfmoney decimal(18,2),
	z_zxmonthmoney decimal(18,2),
	z_carcode varchar(50),
	z_driver int,
	z_mobile varchar(50),
	z_jsymoney decimal(18,2),
	z_jsyxfmoney decimal(18,2),
	z_jsyhfmoney decimal(18,2),
	z_jsymonthmoney decimal(18,2),
	z_othermoney decimal(18,2),
	z_otherxfmoney decimal(18,2),
	z_otherhfmoney decimal(18,2),
	z_othermonthmoney decimal(18,2),
	z_network int,
	z_remark varchar(500),
	z_oper varchar(50),
	z_repaymoney decimal(18,2) default 0,
	z_pickmoney decimal(18,2) default 0,
	z_receiptmoney decimal(18,2) default 0,
	z_billrepaymoney decimal(18,2) default 0,
	z_billpickmoney decimal(18,2) default 0,
	z_billreceiptmoney decimal(18,2) default 0,
	z_billmoney decimal(18,2) default 0,
	z_isbill int,
	z_billremark varchar(500),
	z_billoperman varchar(50)
)
create table p_zzysitem (
	item_id int identity(1,1) primary key,
	item_chitty varchar(50),
	item_code varchar(50),
	item_zzfmoney decimal(18,2),
	item_remark varchar(500)
)
GO

-- Door pickup, handling, transfer and loading charges
create table p_smqh (
	smqh_id int identity(1,1) primary key,
	smqh_code varchar(50),
	smqh_carcode varchar(50),
	smqh_driver int,
	smqh_mobile varchar(50),
	smqh_money decimal(18,2),
	smqh_xfmoney decimal(18,2),
	smqh_qfmoney decimal(18,2),
	smqh_time varchar(20),
	smqh_remark varchar(500)
)
create table p_zj (
	zj_id int identity(1,1) primary key,
	zj_code varchar(50),
	zj_name varchar(50),
	zj_money decimal(18,2),
	zj_xfmoney decimal(18,2),
	zj_qfmoney decimal(18,2),
	zj_time varchar(20),
	zj_remark varchar(500)
)
create table p_zr (
	zr_id int identity(1,1) primary key,
	zr_code varchar(50),
	zr_name varchar(50),
	zr_money decimal(18,2),
	zr_xfmoney decimal(18,2),
	zr_qfmoney decimal(18,2),
	zr_time varchar(20),
	zr_remark varchar(500)
)
create table p_zx (
	zx_id int identity(1,1) primary key,
	zx_code varchar(50),
	zx_name varchar(50),
	zx_money decimal(18,2),
	zx_xfmoney decimal(18,2),
	zx_qfmoney decimal(18,2),
	zx_time varchar(20),
	zx_remark varchar(500)
)
GO

-- Money: receivables/payables and cash; fuel and repairs; freight price list
create table p_finance (
	finance_id int identity(1,1) primary key,
	finance_anction int,
	finance_corp int,
	finance_zcorp int,
	finance_driver int,
	finance_tonetwork int,
	finance_network int,
	finance_oil int,
	finance_repair int,
	finance_other varchar(20),
	finance_name varchar(100),
	finance_sort varchar(50),
	finance_time varchar(20),
	finance_code varchar(50),
	finance_carcode varchar(50),
	finance_money varchar(50),
	finance_cashmoney varchar(50),
	finance_oper varchar(50),
	finance_opertime varchar(20),
	finance_state int,
	finance_billstate int,
	finance_billbank int,
	finance_billman varchar(50),
	finance_billtime varchar(20),
	finance_billremark varchar(500),
	finance_billmoney varchar(50),
	finance_billrepaymoney varchar(50),
	finance_billpickmoney varchar(50),
	finance_billreceiptmoney varchar(50),
	finance_remark varchar(500)
)
create table p_oil (
	o_id int identity(1,1) primary key,
	o_code varchar(50),
	o_time varchar(20),
	o_carcode varchar(50),
	o_driver int,
	o_oilsort int,
	o_oilstation int,
	o_price decimal(18,2),
	o_amount decimal(18,2),
	o_money decimal(18,2),
	o_remark varchar(500),
	o_oper varchar(50),
	o_network int
)
create table p_repair (
	r_id int identity(1,1) primary key,
	r_code varchar(50),
	r_time varchar(20),
	r_carcode varchar(50),
	r_driver int,
	r_repairstation int,
	r_money decimal(18,2),
	r_remark varchar(500),
	r_oper varchar(50),
	r_network int
)
create table p_bzprice (
	bzprice_id int identity(1,1) primary key,
	bzprice_area1 int,
	bzprice_area2 int,
	bzprice_sz varchar(20),
	bzprice_szmoney varchar(20),
	bzprice_xzmoney varchar(20),
	bzprice_sf varchar(20),
	bzprice_sfmoney varchar(20),
	bzprice_xfmoney varchar(20)
)
GO

-- Tables the code only clears (DatabeginFrm) or checks (Pack_listFrm, Sign_listFrm, Pickup_listFrm)
create table p_income (
	income_id int identity(1,1) primary key
)
create table p_webpage (
	webpage_id int identity(1,1) primary key
)
create table p_ycorp (
	ycorp_id int identity(1,1) primary key
)
create table p_ychitty (
	ychitty_id int identity(1,1) primary key,
	pro_pack int
)
create table p_chitem (
	chitem_id int identity(1,1) primary key,
	chitty_id int
)
create table p_proitem (
	proitem_id int identity(1,1) primary key,
	chitty_id int
)
GO

create view vc_base_corp as
select a.*, b.network_name, c.credit_name from p_corp a left join p_network b on a.corp_network=b.network_id left join p_credit c on a.corp_credit=c.credit_id
GO

CREATE FUNCTION dbo.f_str(@code varchar(50)) RETURNS varchar(4000) AS BEGIN RETURN (SELECT STRING_AGG(item_name, ',') FROM p_chittyitem WHERE item_chitty=@code) END
GO

CREATE FUNCTION dbo.f_packstr(@code varchar(50)) RETURNS varchar(4000) AS BEGIN RETURN (SELECT STRING_AGG(item_pack, ',') FROM p_chittyitem WHERE item_chitty=@code) END
GO

-- Position post of a waybill code (OrdertranceFrm, after its own p_ordertrance row): status, time,
-- content, operator, longitude and latitude, kept in p_shippost.
CREATE PROCEDURE p_sp_shippostCode @boxcode varchar(50), @status varchar(50), @qianshou varchar(50), @longitude varchar(50), @lat varchar(50), @url varchar(200), @empcode varchar(50), @remark varchar(500)
AS
BEGIN
	insert into p_shippost(sp_code,sp_status,sp_time,sp_remark,sp_empcode,sp_longitude,sp_lat) values(@boxcode,@status,convert(varchar(16),getdate(),120),@remark,@empcode,@longitude,@lat)
END
GO

-- Rows of a fresh install
insert into p_province(provincename) values('北京市')
insert into p_province(provincename) values('上海市')
insert into p_province(provincename) values('广东省')
insert into p_province(provincename) values('浙江省')
insert into p_city(cityname,fatherID) values('北京市',1)
insert into p_city(cityname,fatherID) values('上海市',2)
insert into p_city(cityname,fatherID) values('广州市',3)
insert into p_city(cityname,fatherID) values('深圳市',3)
insert into p_city(cityname,fatherID) values('杭州市',4)
insert into p_area(areaname,fatherID,areastate) values('东城区',1,1)
insert into p_area(areaname,fatherID,areastate) values('西城区',1,1)
insert into p_area(areaname,fatherID,areastate) values('朝阳区',1,1)
insert into p_area(areaname,fatherID,areastate) values('海淀区',1,1)
insert into p_area(areaname,fatherID,areastate) values('黄浦区',2,1)
insert into p_area(areaname,fatherID,areastate) values('浦东新区',2,1)
insert into p_area(areaname,fatherID,areastate) values('天河区',3,1)
insert into p_area(areaname,fatherID,areastate) values('越秀区',3,1)
insert into p_area(areaname,fatherID,areastate) values('福田区',4,1)
insert into p_area(areaname,fatherID,areastate) values('南山区',4,1)
insert into p_area(areaname,fatherID,areastate) values('西湖区',5,1)
insert into p_area(areaname,fatherID,areastate) values('上城区',5,1)
GO

-- Company profile (c_id=1). No end date; the branch count c_yfs is 1 (DES of "1" with the key Login uses). FTP host: this machine.
-- c_database names this catalog, which the code treats as test data.
insert into p_company(c_name,c_ip,c_user,c_database,c_endtime,c_yfs) values('物流有限公司','127.0.0.1','telrania','TELRANIA_SQL','','231d8f1lqi8=')

-- System settings. Row 5 is read by zzyssignfrm for its SMS default.
insert into p_sysset(sys_id,sys_fb,sys_sm,sys_bqfs,sys_smsuid,sys_smspwd,sys_stowagesms,sys_arsms,sys_picksms,sys_signsms,sys_zzyssignsms,sys_sxf,sys_chittyqz,sys_stowageqz,sys_deliverqz,sys_zzysqz,sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws)
values(1,'0','0','0','','','0','0','0','0','0','0','YD','FC','PS','WB','1','1','1','','4')
insert into p_sysset(sys_id,sys_fb,sys_sm,sys_bqfs,sys_smsuid,sys_smspwd,sys_stowagesms,sys_arsms,sys_picksms,sys_signsms,sys_zzyssignsms,sys_sxf,sys_chittyqz,sys_stowageqz,sys_deliverqz,sys_zzysqz,sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws)
values(5,'0','0','0','','','0','0','0','0','0','0','YD','FC','PS','WB','1','1','1','','4')

-- Head office, its administrator (supper=1 survives initialisation) and the admin logon with every right
insert into p_network(network_name,network_tel,network_linkman,network_province,network_city,network_area,network_add,network_fb,network_wx) values('总部','','',1,1,3,'',1,1)
insert into p_staff(staff_code,staff_name,staff_network,staff_state,supper) values('0001','管理员',1,2,1)
insert into p_logon(staff_id,logonname,logonpwd,logon_allnetwork,s_corpview,s_corpadd,s_corpupdate,s_corpdel,s_corpexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_ar,s_arawoke,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_zzyssign,s_receiptsj,s_receiptreturn,s_receiptys,s_receiptfc,s_otview,s_otadd,s_otupdate,s_otdel,s_viewyc,s_addyc,s_updateyc,s_delyc,s_printyc,s_corpbill,s_driverbill,s_zzysbill,s_networkbill,s_income,s_car,s_driver,s_oil,s_repair,s_stock,s_bizrpt,s_billrpt,s_base,s_staff,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_databegin,s_backup,s_restore,s_zdset,s_chittyedit,s_mb,s_viewcorp1,s_viewcorp2,s_zcorp,s_chittyin,s_zchitty,s_webpage,s_ychitty)
values(1,'admin','admin','2','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1','1')
GO

-- SMS templates: 1 departure, 2 arrival, 3 pickup notice, 4 signed, 5 signed at the outsourcer
insert into p_smsmb(smsmb_id,smsmb_content) values(1,'您好$寄件人$，您托运的$货物名称$（单号$托运单号$）已于$发车时间$从$发车网点$发往$目的地$。')
insert into p_smsmb(smsmb_id,smsmb_content) values(2,'您好$收件人$，$寄件人$托运给您的$货物名称$（单号$托运单号$）已于$到货时间$到达$到货网点$，请及时提货。')
insert into p_smsmb(smsmb_id,smsmb_content) values(3,'您好$收件人$，您的$货物名称$（单号$托运单号$）已于$到货时间$到达$网点名称$，请凭证件提货，电话$网点电话$。')
insert into p_smsmb(smsmb_id,smsmb_content) values(4,'您好$寄件人$，您托运给$收件人$的$货物名称$（单号$托运单号$）已于$签收时间$签收。$网点名称$，电话$网点电话$。')
insert into p_smsmb(smsmb_id,smsmb_content) values(5,'您好$寄件人$，您托运给$收件人$的$货物名称$（单号$托运单号$）已于$签收时间$签收。$网点名称$，电话$网点电话$。')
GO

-- Lookups the forms list (pay account, packs, vehicle kinds, credit grades)
insert into p_bank(bank_name) values('现金')
insert into p_pack(pack_name) values('纸箱')
insert into p_pack(pack_name) values('木箱')
insert into p_pack(pack_name) values('编织袋')
insert into p_pack(pack_name) values('托盘')
insert into p_carsx(carsx_name) values('自有车辆')
insert into p_carsx(carsx_name) values('外协车辆')
insert into p_carsort(carsort_name) values('厢式货车')
insert into p_carsort(carsort_name) values('平板货车')
insert into p_carsort(carsort_name) values('高栏货车')
insert into p_credit(credit_name) values('一般')
insert into p_credit(credit_name) values('良好')
insert into p_credit(credit_name) values('优秀')
GO

-- Column setups of the list screens (co_sort): one row per grid column, in grid order (co_id)
-- stowage: Stowage_listFrm.dv_grid, 35 rows (grid columns 1..35)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','发车类型','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','发车网点','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','途经网点','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','车牌号','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','驾驶员','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','手机','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','总票数','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','到货票娄','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','承运费','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','现付','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','到付','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','回付','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','月结','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','装卸员','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','装卸费用','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','装卸现付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','装卸到付','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','装卸回付','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','装卸月结','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','外协网点','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','外协网点费用','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','外协网点费用现付','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','外协网点费用到付','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','外协网点费用回付','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','外协网点费用月结','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','其他费用','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','其他费用现付','100','1',29)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','其他费用到付','100','1',30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','其他费用回付','100','1',31)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','其他费用月结','100','1',32)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','制单人','100','1',33)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowage','其他说明','100','1',34)
-- stowageitem: Stowage_listFrm.dv_grid2, 39 rows (grid columns 1..39)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','到货外包','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','直接派送','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','签回单','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','开发票','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','交货方式','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','基本运费','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','上门取货费','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','派送费','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','装卸费','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','包装费','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','投保价值','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','保费','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','代收货款','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','代收手续费','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','其他费用','100','1',29)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','合计费用','100','1',30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','结算方式','100','1',31)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','现付','100','1',32)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','到付','100','1',33)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','回单付','100','1',34)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','月结','100','1',35)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','业务员','100','1',36)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','制单人','100','1',37)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('stowageitem','其他说明','100','1',38)
-- dstowage: Dstowage_listFrm.dv_grid, 36 rows (grid columns 2..37)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','开单时间','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','揽货网点','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','目的地','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','到站网点','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','发车单号','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','发车时间','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','发车网点','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','到货网点','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','车辆号','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','驾驶员','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','手机','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','寄件人','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','寄件人手机','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','寄件地址','150','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','收件人','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','收件人手机','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','收件地址','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','货物名称','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','件数','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','重量','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','体积','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','到货外包','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','直接派送','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','签回单','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','开发票','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','交货方式','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','总费用','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','代收货款','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','结算方式','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','现付','100','1',29)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','到付','100','1',30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','回单付','100','1',31)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','月结','100','1',32)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','业务员','100','1',33)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','制单人','100','1',34)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstowage','其他说明','100','1',35)
-- pickup: Pickup_listFrm.dv_grid, 26 rows (grid columns 1..26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','开单日期','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','签回单','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','开发票','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','到付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','代收货款','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','保管费','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','应结金额','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','结算方式','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','签收时间','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','签收人','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','证件号','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('pickup','签收说明','100','1',25)
-- deliver: Deliver_listFrm.dv_grid, 22 rows (grid columns 1..22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','派送单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','派送网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','车牌号','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','驾驶员','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','手机','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','承运费','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','现付','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','回付','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','月结','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','总票数','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','未完成票数','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','装卸员','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','装卸费','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','装卸费现付','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','装卸费回付','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','装卸费月结','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','其他费用','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','其他费用现付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','其他费用回付','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','其他费用月结','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliver','制单人','100','1',21)
-- deliveritem: Deliver_listFrm.dv_grid2, 38 rows (grid columns 1..38)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','日期','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','到货外包','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','直接派送','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','签回单','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','开发票','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','交货方式','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','基本运费','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','上门取货费','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','派送费','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','装卸费','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','包装费','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','投保价值','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','保费','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','代收货款','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','代收手续费','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','其他费用','100','1',29)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','合计费用','100','1',30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','结算方式','100','1',31)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','现付','100','1',32)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','到付','100','1',33)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','回单付','100','1',34)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','月结','100','1',35)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','业务员','100','1',36)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','制单人','100','1',37)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('deliveritem','备注','100','1',38)
-- sign: Sign_listFrm.dv_grid, 26 rows (grid columns 1..26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','开单日期','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','签回单','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','开发票','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','到付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','代收货款','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','保管费','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','应结金额','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','结算方式','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','签收时间','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','签收人','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','证件号','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('sign','签收说明','100','1',25)
-- dstock: Sign_listFrm.dv_grid, 26 rows (grid columns 1..26); CosetFrm("dstock") of Sign_listFrm and zzyssign_listfm edits these
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','开单日期','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','签回单','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','开发票','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','到付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','代收货款','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','保管费','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','应结金额','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','结算方式','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','签收时间','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','签收人','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','证件号','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('dstock','签收说明','100','1',25)
-- zzys: Zzys_listFrm.dv_grid, 30 rows (grid columns 1..30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','外包网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','承运单位','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','电话','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','地址','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','总票数','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','未签收票数','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','应结金额','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','现付','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','回付','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','月结','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','装卸员','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','装卸费','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','装卸费现付','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','装卸费回付','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','装卸费月结','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','车牌号','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','驾驶员','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','驾驶员手机','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','驾驶员费用','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','驾驶员费用现付','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','驾驶员费用回付','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','驾驶员费用月结','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','其他费用','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','其他费用现付','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','其他费用回付','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','其他费用月结','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','制单人','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzys','其他说明','100','1',29)
-- zzysitem: Zzys_listFrm.dv_grid2, 23 rows (grid columns 1..23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','签回单','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','交货方式','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','投保价值','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','到付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','代收货款','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','中转费','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','应结金额','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzysitem','其他说明','100','1',22)
-- zzyssign: zzyssign_listfm.dv_grid, 26 rows (grid columns 1..26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','开单日期','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','当前网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','签回单','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','开发票','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','到付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','代收货款','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','应结金额','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','结算方式','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','签收时间','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','签收人','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','证件号','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','签收说明','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('zzyssign','networkmobile','100','0',25)
-- netstock: netstockfrm.dv_grid, 39 rows (grid columns 1..39)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','托运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','揽货网点','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','目的地','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','到站网点','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','寄件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','寄件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','寄件地址','150','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','收件人','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','收件人手机','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','收件地址','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','到货外包','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','直接派送','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','签回单','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','开发票','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','交货方式','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','基本运费','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','上门取货费','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','派送费','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','装卸费','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','包装费','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','投保价值','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','保费','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','代收货款','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','代收手续费','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','其他费用','100','1',29)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','合计费用','100','1',30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','结算方式','100','1',31)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','现付','100','1',32)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','到付','100','1',33)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','回单付','100','1',34)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','月结','100','1',35)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','业务员','100','1',36)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','制单人','100','1',37)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('netstock','其他说明','100','1',38)
-- receipt: Receipt_listFrm.dv_grid, 26 rows (grid columns 1..26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','开单时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','寄件人','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','寄件人手机','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','寄件人地址','150','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','收件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','收件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','收件人地址','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','揽货网点','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','目的地','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','到站网点','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','合计费用','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','结算方式','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','现付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','到付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','回付','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','月结','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','签回单','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','开发票','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','回单状态','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','收集人','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receipt','收集时间','100','1',25)
-- receiptreturn: Receiptreturn_listFrm.dv_grid, 30 rows (grid columns 2..31)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','开单时间','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄件人','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄件人手机','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄件人地址','150','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','收件人','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','收件人手机','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','收件人地址','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','揽货网点','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','目的地','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','到站网点','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','货物名称','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','件数','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','重量','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','体积','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','合计费用','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','结算方式','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','现付','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','到付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','回付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','月结','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','签回单','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','开发票','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','回单状态','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄出方式','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄回到网点','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','快递公司','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','快递单号','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','费用','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄回时间','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptreturn','寄回人','100','1',29)
-- receiptys: Receiptys_listFrm.dv_grid, 32 rows (grid columns 2..33)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','开单时间','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄件人','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄件人手机','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄件人地址','150','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','收件人','100','1',4)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','收件人手机','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','收件人地址','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','揽货网点','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','目的地','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','到站网点','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','货物名称','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','件数','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','重量','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','体积','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','合计费用','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','结算方式','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','现付','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','到付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','回付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','月结','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','签回单','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','开发票','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','回单状态','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄回方式','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄回网点','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','快递公司','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','快递单号','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','费用','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄回时间','100','1',28)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','寄回人','100','1',29)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','回单接收人','100','1',30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptys','接收时间','100','1',31)
-- receiptfc: Receiptfc_listFrm.dv_grid, 29 rows (grid columns 2..30)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','运单号','100','1',0)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','开单时间','100','1',1)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','寄件人','100','1',2)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','寄件人手机','100','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','寄件人地址','150','1',3)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','收件人','100','1',5)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','收件人手机','100','1',6)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','收件人地址','100','1',7)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','揽货网点','100','1',8)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','目的地','100','1',9)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','到站网点','100','1',10)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','货物名称','100','1',11)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','件数','100','1',12)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','重量','100','1',13)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','体积','100','1',14)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','合计费用','100','1',15)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','结算方式','100','1',16)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','现付','100','1',17)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','到付','100','1',18)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','回付','100','1',19)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','月结','100','1',20)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','代收','100','1',21)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','签回单','100','1',22)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','开发票','100','1',23)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','回单状态','100','1',24)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','回单接收人','100','1',25)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','接收时间','100','1',26)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','回单返厂操作员','100','1',27)
insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('receiptfc','回单返厂时间','100','1',28)
GO
