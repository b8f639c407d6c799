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
