-- Stands in for the outside website database "shop_sql" that DataBaseConn2 names (a fixed server
-- that is never contacted): the SQL Server stand-in maps the catalog to a local SQLite file made
-- from this script. kftnetfrm (网站开通) reads its website templates from x_mb; DataFrm (连接设置)
-- lists the trial databases of x_try.
create table x_mb(
	mb_sort varchar(50),
	mb_name varchar(100),
	mb_path varchar(200)
)
GO
create table x_try(
	try_name varchar(100),
	try_conn varchar(500),
	try_sort varchar(50)
)
GO

-- 商务中心 on the platform: cargo offers (goodsfrm lists, ingoFrm publishes), vehicle offers (vanfrm),
-- messages between member companies (Insms_listFrm), each member's site introduction (about_netfrm).
-- Members are named by their platform user (p_company.c_user → Login.serviceuser).
create table x_goods(
	goods_id int identity(1,1) primary key,
	goods_time varchar(20),
	goods_from varchar(100),
	goods_to varchar(100),
	goods_name varchar(100),
	goods_weight varchar(50),
	goods_buck varchar(50),
	goods_linkman varchar(50),
	goods_tel varchar(50),
	goods_remark varchar(500),
	goods_user varchar(100)
)
create table x_van(
	van_id int identity(1,1) primary key,
	van_time varchar(20),
	van_from varchar(100),
	van_to varchar(100),
	van_carcode varchar(50),
	van_sort varchar(50),
	van_zz varchar(50),
	van_linkman varchar(50),
	van_tel varchar(50),
	van_remark varchar(500),
	van_user varchar(100)
)
create table x_msg(
	msg_id int identity(1,1) primary key,
	msg_time varchar(20),
	msg_from varchar(100),
	msg_to varchar(100),
	msg_content varchar(1000)
)
create table x_about(
	about_user varchar(100),
	about_content varchar(4000)
)
GO
